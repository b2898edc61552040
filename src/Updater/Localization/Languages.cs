/*
 * Five language options, with Rus as the zero default.
 */
namespace Updater.Localization {
    public enum Languages {
        Rus,
        Eng,
        Ukr,
        Esp,
        Por
    }
}
