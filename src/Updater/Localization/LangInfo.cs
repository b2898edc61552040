/*
 * Holds the process-wide current UI language, English until set otherwise.
 */
namespace Updater.Localization;

public static class LangInfo
{
    public static Languages Lang { get; set; } = Languages.Eng;
}
