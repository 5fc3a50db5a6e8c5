// Stand-in for the BepInEx mod loader: only the members the plug-in calls.
using System;
using System.Reflection;
using BepInEx.Logging;

namespace BepInEx
{
    public sealed class BepInPlugin : Attribute
    {
        public string Name { get; }

        public BepInPlugin(string guid, string name, string version) => Name = name;
    }

    public abstract class BaseUnityPlugin
    {
        protected ManualLogSource Logger { get; }

        protected BaseUnityPlugin() =>
            Logger = new ManualLogSource(GetType().GetCustomAttribute<BepInPlugin>().Name);
    }
}

namespace BepInEx.Logging
{
    public sealed class ManualLogSource
    {
        readonly string sourceName;

        public ManualLogSource(string sourceName) => this.sourceName = sourceName;

        public void LogError(object data) => Log("Error", data);
        public void LogWarning(object data) => Log("Warning", data);
        public void LogInfo(object data) => Log("Info", data);

        /// <summary>
        /// Writes straight to the console, while BepInEx's real ManualLogSource raises a log event
        /// for its registered listeners instead.
        /// </summary>
        void Log(string level, object data) => Console.WriteLine($"[{level,-7}:{sourceName}] {data}");
    }
}
