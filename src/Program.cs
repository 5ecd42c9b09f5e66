/*
 * Console host that waits for a keypress before each step. It starts a BrokerHub, publishes one
 * Information log through it, and ends after a final key.
 */
using FENVERIO.SIC.Abstractions.IMessageVariants;
using System;

namespace FENVERIO.SIC.BrokerHub.Host
{
    class Program
    {
        static void Main( string[] args )
        {
            Console.WriteLine( "Press any key to load modules ..." );
            Console.ReadKey();

            BrokerHub brokerHub = new BrokerHub();
            brokerHub.Start();

            Console.ReadKey();

            // now we should be able to publish a message
            Log logMessageCreated = new Log( LogType.Information, "Hello" );
            // The message is published under the ILog type argument, not the concrete Log class.
            brokerHub.GlobalPublish<ILog>( logMessageCreated );

            Console.WriteLine( "Done ?" );
            Console.ReadKey();
        }
    }
}
