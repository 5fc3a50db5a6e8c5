// Stand-in for the game's RoR2.Run: only the field the plug-in changes.
namespace RoR2
{
    public class Run
    {
        public static int ambientLevelCap = 99;
    }
}
