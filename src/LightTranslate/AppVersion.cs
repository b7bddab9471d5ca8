/*
 * Gives the version as a full number and a shorter form for display.
 */
namespace LightTranslate;

public static class AppVersion
{
    public const string Number = "0.7.0";
    public const string Display = "0.7";
}
