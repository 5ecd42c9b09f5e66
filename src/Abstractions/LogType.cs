/*
 * Kinds of log entry; only Information is defined.
 */
namespace FENVERIO.SIC.Abstractions.IMessageVariants
{
    public enum LogType
    {
        Information
    }
}
