#:project src/LevelCapRemover.csproj
// Does the loader's part: creates the plug-in and calls its private Awake, as Unity does.
using System.Reflection;
using LevelCapRemover;

var plugin = new LevelCapRemoverPlugin();
typeof(LevelCapRemoverPlugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(plugin, null);
Console.WriteLine($"Run.ambientLevelCap = {RoR2.Run.ambientLevelCap}");
