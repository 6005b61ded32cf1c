#:project ../src
// Does the game's part: creates the plug-in and wakes it.
new BetterRaincoatIcon.Main().Awake();
foreach (string state in new[] { "Ready", "Cooldown" })
{
    var buff = UnityEngine.AddressableAssets.Addressables.LoadAssetAsync<RoR2.BuffDef>("RoR2/DLC1/ImmuneToDebuff/bdImmuneToDebuff" + state + ".asset").WaitForCompletion();
    System.Console.WriteLine(state + ": " + buff.iconSprite?.name);
}
