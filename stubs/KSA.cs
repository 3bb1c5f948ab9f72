// Stand-in for the game KSA: only the members that the mod uses.
namespace KSA;

public static class GameSettings
{
    public static float FontSize = 16, FontDensity = 100;
    public static float GetFontSize() => FontSize;
    public static float GetFontDensity() => FontDensity;
}

public static class FontManager
{
    public static void RegenerateFonts() { }
}
