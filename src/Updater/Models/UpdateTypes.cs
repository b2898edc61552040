/*
 * Chooses between a quick or a full update; Quick is the zero default.
 */
namespace Updater.Models {
    public enum UpdateTypes {
        Quick,
        Full
    }
}
