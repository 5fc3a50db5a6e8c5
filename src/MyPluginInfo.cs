/*
 * Constants that feed the BepInPlugin attribute's id, display name and version.
 */
namespace LevelCapRemover
{
    public static class MyPluginInfo
    {
        public const string PLUGIN_GUID = "renrono.ror2.levelcapremover";
        public const string PLUGIN_NAME = "Level Cap Remover";
        public const string PLUGIN_VERSION = "1.0.2";
    }
}
