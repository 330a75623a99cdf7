/*
 * Broker filter choices; the default is All (0), followed by Brokers and NotBrokers.
 */
namespace daltebex.Shasta.Framework
{
    public enum PartyBrokerOption
    {
        All = 0,
        Brokers = 1,
        NotBrokers = 2
    }

}
