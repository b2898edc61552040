/*
 * Two-language set, separate from the five-member Localization.Languages enum of the same name.
 */
namespace Updater.Models {
    public enum Languages {
        Rus,
        Eng,
    }
}
