#:project ../src/BuilderPlus.csproj
#:property PublishAot=false
// Plays the game's part: loads the mod and regenerates the fonts
using KSA;

GameSettings.FontSize = float.Parse(args[0]);
GameSettings.FontDensity = float.Parse(args[1]);
// Relative font paths such as Content/BuilderPlus resolve against the build output folder.
Directory.SetCurrentDirectory(AppContext.BaseDirectory);
// Patches must be applied before the fonts are regenerated.
BuilderPlus.Mod.Load();
FontManager.RegenerateFonts();
