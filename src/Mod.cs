using HarmonyLib;

namespace BuilderPlus;

/// <summary>
/// The mod's start: the game calls Load when it loads the mod
/// </summary>
public class Mod
{
    public static void Load()
    {
        // PatchAll applies every Harmony patch class in this assembly under the id BuilderPlus.
        new Harmony("BuilderPlus").PatchAll();
    }
}
