/*
 * Checks that after Awake, each raincoat buff fetched by its Addressables key has a sprite named
 * after the matching png.
 */
using RoR2;
using UnityEngine.AddressableAssets;
using Xunit;

public class MainTests
{
    [Fact]
    public void AwakeGivesEachRaincoatBuffItsIcon()
    {
        new BetterRaincoatIcon.Main().Awake();
        foreach (string state in new[] { "Ready", "Cooldown" })
        {
            // The stub keeps one BuffDef per key, so this gets the same object Awake could change.
            BuffDef buff = Addressables.LoadAssetAsync<BuffDef>("RoR2/DLC1/ImmuneToDebuff/bdImmuneToDebuff" + state + ".asset").WaitForCompletion();
            Assert.Equal("texBuffRaincoatIcon" + state + ".png", buff.iconSprite.name);
        }
    }
}
