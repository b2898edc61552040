/*
 * Pairs a Languages value with a code string and a title string.
 */
namespace Updater.Localization;

public class LanguageItem
{
    public Languages Language { get; set; }
    public string Code { get; set; }
    public string Title { get; set; }
}
