/*
 * Three categories a news item can be classed under.
 */
namespace Updater.Enums {
    public enum NewsTypes {
        News,
        Notifications,
        Important
    }
}
