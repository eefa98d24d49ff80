/*
 * Hosts KeyServer on a local port and calls two operations through a client channel. Each call
 * must throw a typed fault whose detail carries KeyIdNotFoundException and a description
 * containing both the operation name and the payload sent.
 */
using System;
using System.ServiceModel;
using WCFKeyContracts;
using WCFKeyContracts.Stubs;
using Xunit;

namespace WCFKeyContracts.Tests
{
    public class KeyServerTests
    {
        [Fact]
        public void HostedStandInRefusesEachCallWithATypedFaultNamingItsPayload()
        {
            const string address = "http://localhost:8734/KeyService";
            var host = new ServiceHost(typeof(KeyServer));
            host.AddServiceEndpoint(typeof(IKeyService), new BasicHttpBinding(), address);
            host.Open();
            var factory = new ChannelFactory<IKeyService>(new BasicHttpBinding(), address);
            try
            {
                var client = factory.CreateChannel();
                AssertRefused("Login", "user|secret", () => client.Login("user|secret"));
                AssertRefused("InformaNuevasRevisionesAAdmin", "ACME", () => client.InformaNuevasRevisionesAAdmin("ACME"));
            }
            finally
            {
                // Abort closes the factory without a graceful shutdown, and the finally block
                // releases the host even when an assertion fails.
                factory.Abort();
                host.Close();
            }
        }

        static void AssertRefused(string operation, string payload, Func<string> call)
        {
            var fault = Assert.Throws<FaultException<KeyServiceFault>>(() => call());
            Assert.Equal(FaultIdEnum.KeyIdNotFoundException, fault.Detail.FaultId);
            Assert.Contains(operation, fault.Detail.FaultDescription);
            Assert.Contains(payload, fault.Detail.FaultDescription);
        }
    }
}
