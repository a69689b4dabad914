/*
 * Lists the outcome levels a log entry can carry, from Success through Normal.
 */
namespace TXTRepeat.Model
{
    public enum LogStatus
    {
        Success,
        Fail,
        Error,
        Warn,
        Normal
    }
}
