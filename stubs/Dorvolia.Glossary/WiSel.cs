// Stand-in for the host program's Dorvolia.Glossary.WiSel (compile-only, not served by any registry): the translated texts of the host's shell; each text stands in as its key.
namespace Dorvolia.Glossary;

public static class WiSel
{
    public static string All => nameof(All);
    public static string MainWindow_Title => nameof(MainWindow_Title);
    public static string Menu_Options => nameof(Menu_Options);
    public static string Menu_SmokeProtectionDamper => nameof(Menu_SmokeProtectionDamper);
    public static string Menu_WeatherResistCombi => nameof(Menu_WeatherResistCombi);
    public static string PrintDocument => nameof(PrintDocument);
    public static string Project => nameof(Project);
    public static string Splash_PleaseWait => nameof(Splash_PleaseWait);
}
