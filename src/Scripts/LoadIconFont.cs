using System;
using System.Buffers;
using System.Numerics;
using Brutal.ImGuiApi;
using HarmonyLib;
using KSA;

namespace BuilderPlus;

/// <summary>
/// Merges the icon font into the game's font atlas whenever fonts are regenerated
/// </summary>
[HarmonyPatch(typeof(FontManager), nameof(FontManager.RegenerateFonts))]
public class LoadIconFont
{
    /// <summary>
    /// Pinned and static so the GC never moves or frees it, because ImGui keeps this glyph-range
    /// pointer until the atlas is built, after this method returns.
    /// </summary>
    static readonly ushort[] GlyphRange = GC.AllocateArray<ushort>(3, pinned: true);

    /// <summary>
    /// Harmony runs this after RegenerateFonts, so the icons are merged again into each rebuilt
    /// atlas.
    /// </summary>
    static unsafe void Postfix()
    {
        try
        {
            // Get ImGui io to load new font in Game's font atlas
            ImFontAtlasPtr atlas = ImGui.GetIO().Fonts;

            // Define font's range - the Unicode private use area holding the icons
            Span<ushort> range = GlyphRange;
            // ImGui ranges are inclusive start/end pairs ended by a zero. This is one pair
            // covering U+E000 to U+F8FF.
            range[0] = 0xe000; // 57344
            range[1] = 0xF8FF; // 63743
            range[2] = 0;      // Terminate the array

            // Config how to load font
            ImFontConfig config = new ImFontConfig
            {
                MergeMode = true,                        // Keep the Game's font
                SizePixels = KSA.GameSettings.GetFontSize(), // The same size of Game's font
                GlyphMaxAdvanceX = float.MaxValue,       // Prevent icon to be too wide when scaling UI
                RasterizerMultiply = 1.0f,               // Default glyph thickness
                RasterizerDensity = KSA.GameSettings.GetFontDensity() / 100f,  // Prevent icon to blurry when zooming
            };

            // Load font!
            atlas.AddFontFromFileTTF(
                (ImString)"Content/BuilderPlus/fa-solid-900.ttf",
                KSA.GameSettings.GetFontSize(),
                &config,
                range
            );

            Console.WriteLine($"[BuilderPlus] Icon font loaded!");
        }
        catch (Exception ex)
        {
            // Any exception is only logged, so the game's own font regeneration still goes on
            // without the icons.
            Console.WriteLine($"[BuilderPlus] Error loading icon font: {ex.Message}");
        }
    }
}
