using System;
using System.Reflection;
using UnityEngine;
using BepInEx;
using UnityEngine.AddressableAssets;
using RoR2;

namespace BetterRaincoatIcon
{
    [BepInPlugin(PluginGUID, PluginName, PluginVersion)]
    public class Main : BaseUnityPlugin
    {
        public const string PluginGUID = "VELREZO.BetterRaincoatIcon";
        public const string PluginAuthor = "VELREZO";
        public const string PluginName = "BetterRaincoatIcon";
        public const string PluginVersion = "1.0.0";
        public static AssetBundle betterraincoaticon;

        // The Awake() method is run at the very start when the game is initialized.
        public void Awake()
        {
            // The bundle path is built by swapping the plugin's DLL file name for
            // "betterraincoaticon", so the bundle must sit in the same folder as the DLL.
            betterraincoaticon = AssetBundle.LoadFromFile(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "betterraincoaticon"));
            // WaitForCompletion blocks until the buff asset is loaded, so both BuffDefs exist
            // before their icons are replaced.
            BuffDef raincoatufon = Addressables.LoadAssetAsync<BuffDef>("RoR2/DLC1/ImmuneToDebuff/bdImmuneToDebuffReady.asset").WaitForCompletion();
            BuffDef raincoatufoff = Addressables.LoadAssetAsync<BuffDef>("RoR2/DLC1/ImmuneToDebuff/bdImmuneToDebuffCooldown.asset").WaitForCompletion();
            // This overwrites the sprite on the shared BuffDef asset, so every later use of the
            // buff shows the new icon.
            raincoatufon.iconSprite = betterraincoaticon.LoadAsset<Sprite>("texBuffRaincoatIconReady.png");
            raincoatufoff.iconSprite = betterraincoaticon.LoadAsset<Sprite>("texBuffRaincoatIconCooldown.png");
        }
    }
}
