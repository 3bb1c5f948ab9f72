/*
 * After Mod.Load applies its Harmony patches, regenerating fonts must merge the icon font, as seen
 * in the line the ImGui stub writes to the console, and a missing font file must log an error.
 */
#:package xunit.v3@3.2.2
#:project ../src/BuilderPlus.csproj
#:property PublishAot=false
using KSA;
using Xunit;

namespace BuilderPlus.Tests;

public class LoadIconFontTests
{
    [Fact]
    public void RegeneratingFontsMergesTheIconFont()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        // Density 150 is expected to show as RasterizerDensity 1.5, while the size stays at the
        // default 16.
        GameSettings.FontDensity = 150;
        Directory.SetCurrentDirectory(AppContext.BaseDirectory);
        Mod.Load();
        FontManager.RegenerateFonts();
        Assert.Contains("[ImGui] Content/BuilderPlus/fa-solid-900.ttf at 16px, ImFontConfig { MergeMode = True,", output.ToString());
        Assert.Contains("RasterizerDensity = 1.5 }, glyphs E000-F8FF", output.ToString());

        // From the parent folder the relative font path no longer finds the file, so the stub's
        // file read throws.
        Directory.SetCurrentDirectory("..");
        FontManager.RegenerateFonts();
        Assert.Contains("[BuilderPlus] Error loading icon font", output.ToString());
    }
}
