/*
 * Sets the static Run.ambientLevelCap, runs the plug-in's private Awake through reflection, and
 * checks the cap it leaves.
 */
using System.Reflection;
using LevelCapRemover;
using Xunit;

public class PluginTests
{
    [Theory]
    [InlineData(99, int.MaxValue - 127)]
    [InlineData(150, 150)]
    public void AwakeRaisesOnlyTheVanillaCap(int before, int after)
    {
        RoR2.Run.ambientLevelCap = before;
        typeof(LevelCapRemoverPlugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(new LevelCapRemoverPlugin(), null);
        Assert.Equal(after, RoR2.Run.ambientLevelCap);
    }
}
