namespace Updater.Enums {
    /// <summary>
    /// News is 0, so an unset NewsTypes field reads as News.
    /// </summary>
    public enum NewsTypes {
        News,
        Notifications,
        Important
    }
}
