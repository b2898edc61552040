/*
 * Which of two servers is chosen; NotSetted is the zero default.
 */
namespace Updater.Enums {
    public enum Server {
        NotSetted,
        Left,
        Right
    }
}
