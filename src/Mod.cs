using HarmonyLib;

namespace BuilderPlus;

/// <summary>
/// The mod's start: the game calls Load when it loads the mod, which applies the mod's Harmony patches
/// </summary>
public class Mod
{
    public static void Load()
    {
        new Harmony("BuilderPlus").PatchAll();
    }
}
