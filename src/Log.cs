/*
 * Immutable log message that implements ILog so it can be published as a message. Its type and
 * text are set once in the constructor and only read afterwards.
 */
using FENVERIO.SIC.Abstractions.IMessageVariants;

namespace FENVERIO.SIC.BrokerHub.Host
{
    internal class Log : ILog
    {
        private LogType logType;
        private string message;

        /// <summary>
        /// A null message is stored as given, since no check is made.
        /// </summary>
        public Log( LogType logType, string message )
        {
            this.logType = logType;
            this.message = message;
        }

        public LogType LogType
        {
            get
            {
                return logType;
            }
        }

        public string Message
        {
            get
            {
                return message;
            }
        }
    }
}
