namespace Updater.Enums {
    public enum Server {
        /// <summary>
        /// NotSetted is 0, so a fresh Server field starts unset.
        /// </summary>
        NotSetted,
        Left,
        Right
    }
}
