namespace Updater.Models {
    /// <summary>
    /// Quick is 0, so an unset UpdateTypes value means Quick.
    /// </summary>
    public enum UpdateTypes {
        Quick,
        Full
    }
}
