// Stands in for the game, Unity, BepInEx, OtherLoader, Sodalite and HarmonyX.
using System;
using System.IO;
using System.Reflection;
using BRAMETIA.Falcon_II;

typeof(Falcon_IIPlugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)
    .Invoke(new Falcon_IIPlugin(), null);

namespace UnityEngine
{
    public class MonoBehaviour { }
}

namespace BepInEx
{
    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected Logging.ManualLogSource Logger { get; } = new();
    }

    namespace Logging
    {
        public class ManualLogSource { }
    }
}

namespace HarmonyLib
{
    public static class HarmonyX
    {
        extension(Harmony)
        {
            public static void CreateAndPatchAll(Assembly assembly, string id) => new Harmony(id).PatchAll(assembly);
        }
    }
}

namespace OtherLoader
{
    public static class OtherLoader
    {
        /// <summary>
        /// Only prints the path built from loadAny and ignores dependencies, loadFirst and
        /// loadLast, unlike OtherLoader, which registers the bundles for loading.
        /// </summary>
        public static void RegisterDirectLoad(string folder, string guid, string dependencies,
            string loadFirst, string loadAny, string loadLast) =>
            Console.WriteLine($"OtherLoader: {guid} loads {Path.Combine(folder, loadAny)}");
    }
}

namespace Sodalite.Api
{
    public static class GameAPI
    {
        public static void PreloadAllAssets(string path) => Console.WriteLine($"Sodalite: preloads {path}");
    }
}
