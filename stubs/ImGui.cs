// Stand-in for the game's ImGui binding: only the members that the mod uses.
using System;
using System.IO;

namespace Brutal.ImGuiApi;

public static class ImGui
{
    public static ImGuiIO GetIO() => default;
}

public record struct ImGuiIO(ImFontAtlasPtr Fonts);

public struct ImFontAtlasPtr
{
    /// <summary>
    /// In this stub the call only reads the file and prints its arguments, and no font is added to
    /// any atlas.
    /// </summary>
    public unsafe void AddFontFromFileTTF(ImString file, float size, ImFontConfig* config, ReadOnlySpan<ushort> range)
    {
        File.ReadAllBytes(file.Value);
        Console.WriteLine($"[ImGui] {file.Value} at {size}px, {*config}, glyphs {range[0]:X}-{range[1]:X}");
    }
}

public record struct ImFontConfig(bool MergeMode, float SizePixels, float GlyphMaxAdvanceX, float RasterizerMultiply, float RasterizerDensity);

public record struct ImString(string Value)
{
    public static explicit operator ImString(string value) => new(value);
}
