/*
 * Contract a module implements to receive messages published as type T.
 */
namespace FENVERIO.SIC.BrokerHub
{
    public interface ISubscriber<T>
    {
        void Receive( T message );
    }
}
