/*
 * On Awake, applies this assembly's Harmony patches, registers the plugin's folder with
 * OtherLoader, then preloads a bundle from that folder through Sodalite.
 */
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using OtherLoader;
using Sodalite.Api;
using System.IO;
using System.Reflection;
using UnityEngine;

namespace BRAMETIA.Falcon_II;

public partial class Falcon_IIPlugin : BaseUnityPlugin
{
    internal new static ManualLogSource Logger;
    static readonly string BasePath;

    public Falcon_IIPlugin() { } //Leave empty

    void Awake()
    {
        Logger = base.Logger;
        LoadAssets();
    }
    void LoadAssets()
    {
        Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "BRAMETIA.Falcon_II");
        OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "BRAMETIA.Falcon_II", "",
            "", "falcon2", "");
        // The bundle file is expected beside the plugin DLL.
        Sodalite.Api.GameAPI.PreloadAllAssets(Path.Combine(BasePath, "mw_falcon_ii"));
    }

    static Falcon_IIPlugin()
    {
        // The static constructor runs before Awake, so LoadAssets always gets the DLL's directory.
        BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
    }
}
