/*
 * Loads exported classes from DLLs in a Modules folder and creates one instance of each, and
 * GlobalPublish hands each message to the instances that subscribe to its type, so Start must run
 * first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace FENVERIO.SIC.BrokerHub
{
    public class BrokerHub
    {
        private List<object> modules = new List<object>();

        public void Start()
        {
            string modulesPath = Path.Combine( AppContext.BaseDirectory, "Modules" );
            // Without a Modules folder nothing loads, and publishing reaches nobody.
            if ( !Directory.Exists( modulesPath ) )
            {
                return;
            }

            foreach ( string assemblyPath in Directory.GetFiles( modulesPath, "*.dll" ) )
            {
                foreach ( Type type in Assembly.LoadFrom( assemblyPath ).GetExportedTypes() )
                {
                    if ( type.IsClass )
                    {
                        // Each class needs a public parameterless constructor, or CreateInstance
                        // throws and Start stops partway.
                        modules.Add( Activator.CreateInstance( type ) );
                    }
                }
            }
        }

        public void GlobalPublish<T>( T message )
        {
            foreach ( object module in modules )
            {
                // T is the caller's static type, and ISubscriber is invariant, so subscribers of a
                // base type are skipped.
                if ( module is ISubscriber<T> subscriber )
                {
                    subscriber.Receive( message );
                }
            }
        }
    }
}
