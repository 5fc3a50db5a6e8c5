/*
 * A BepInEx plugin that, on Awake, uses reflection to find the static int field ambientLevelCap on
 * RoR2.Run and overwrites it only if the field is writable and still holds 99; otherwise it logs
 * why and changes nothing.
 */
using BepInEx;
using System.Reflection;

namespace LevelCapRemover
{
    // Raises RoR2.Run.ambientLevelCap so levels can go past 99.
    [BepInPlugin(MyPluginInfo.PLUGIN_GUID, MyPluginInfo.PLUGIN_NAME, MyPluginInfo.PLUGIN_VERSION)]
    public sealed class LevelCapRemoverPlugin : BaseUnityPlugin
    {
        const int MaxAmbientLevel = int.MaxValue - 127;

        private void Awake()
        {
            FieldInfo field = typeof(RoR2.Run).GetField("ambientLevelCap",
                BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);

            // The int cast and SetValue below need a writable int field, so a missing, non-int,
            // readonly or const field stops here after an error.
            if (field == null || field.FieldType != typeof(int) || field.IsInitOnly || field.IsLiteral)
            {
                Logger.LogError("Could not find a writable Run.ambientLevelCap (int). Check for a game update.");
                return;
            }

            int current = (int)field.GetValue(null);
            if (current != 99)
            {
                Logger.LogWarning($"Expected the vanilla cap of 99, found {current}. Leaving it unchanged.");
                return;
            }

            field.SetValue(null, MaxAmbientLevel);
            Logger.LogInfo("Removed the level-99 ambient cap.");
        }
    }
}
