// Stand-ins for Unity, its Addressables, BepInEx and the game, with only what the plug-in calls.
using System.Collections.Generic;
using System.IO.Compression;

namespace UnityEngine
{
    public class Sprite
    {
        public string name;
    }

    public class AssetBundle
    {
        ZipArchive archive;

        public static AssetBundle LoadFromFile(string path)
        {
            // Opens the file as a zip archive, not as a Unity asset bundle.
            return new AssetBundle { archive = ZipFile.OpenRead(path) };
        }

        public T LoadAsset<T>(string name) where T : Sprite, new()
        {
            return archive.GetEntry(name) == null ? null : new T { name = name };
        }
    }
}

namespace UnityEngine.AddressableAssets
{
    public struct AsyncOperationHandle<T>
    {
        public T Result;

        public T WaitForCompletion()
        {
            return Result;
        }
    }

    public static class Addressables
    {
        static Dictionary<object, object> assets = new Dictionary<object, object>();

        public static AsyncOperationHandle<T> LoadAssetAsync<T>(object key) where T : new()
        {
            // Unknown keys get a new cached T here, whereas real Addressables fails such loads.
            if (!assets.ContainsKey(key))
            {
                assets[key] = new T();
            }
            return new AsyncOperationHandle<T> { Result = (T)assets[key] };
        }
    }
}

namespace BepInEx
{
    public class BepInPlugin : System.Attribute
    {
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }

    public class BaseUnityPlugin
    {
    }
}

namespace RoR2
{
    public class BuffDef
    {
        public UnityEngine.Sprite iconSprite;
    }
}
