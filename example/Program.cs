/*
 * Starts a WCF host for KeyServer on a local HTTP address, then opens a channel over the same
 * BasicHttpBinding and calls three operations through IKeyService. Each reply or fault detail is
 * printed, and the factory is closed before the host.
 */
using System;
using System.ServiceModel;
using WCFKeyContracts;
using WCFKeyContracts.Stubs;

namespace Example
{
    // Hosts the stand-in key server, then calls it through the contract as a client does.
    class Program
    {
        static void Main(string[] args)
        {
            const string address = "http://localhost:8733/KeyService";
            var host = new ServiceHost(typeof(KeyServer));
            host.AddServiceEndpoint(typeof(IKeyService), new BasicHttpBinding(), address);
            host.Open();

            var factory = new ChannelFactory<IKeyService>(new BasicHttpBinding(), address);
            var client = factory.CreateChannel();
            Show("Ping", () => client.Ping());
            // With no arguments, fixed sample values are sent; the first argument replaces the
            // Login payload and the second replaces the company name.
            Show("Login", () => client.Login(args.Length > 0 ? args[0] : "user|secret"));
            Show("InformaNuevasRevisionesAAdmin", () => client.InformaNuevasRevisionesAAdmin(args.Length > 1 ? args[1] : "ACME"));

            factory.Close();
            host.Close();
        }

        static void Show(string operation, Func<string> call)
        {
            try
            {
                Console.WriteLine(operation + ": " + call());
            }
            catch (FaultException<KeyServiceFault> fault)
            {
                // Only KeyServiceFault faults are caught here; any other exception ends Main
                // before the factory and host are closed.
                Console.WriteLine(operation + ": " + fault.Detail.FaultId + " - " + fault.Detail.FaultDescription);
            }
        }
    }
}
