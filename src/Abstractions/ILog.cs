/*
 * Describes a log entry as a kind plus its text.
 */
namespace FENVERIO.SIC.Abstractions.IMessageVariants
{
    public interface ILog
    {
        LogType LogType { get; }

        string Message { get; }
    }
}
