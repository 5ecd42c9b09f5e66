// Stand-in for the program's own modules, which are not in this repository.
using FENVERIO.SIC.Abstractions.IMessageVariants;
using FENVERIO.SIC.BrokerHub;
using System;

namespace LogModule
{
    public class LogModule : ISubscriber<ILog>
    {
        public void Receive( ILog message )
        {
            Console.WriteLine( message.LogType + ": " + message.Message );
        }
    }
}
