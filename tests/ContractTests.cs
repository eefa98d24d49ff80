/*
 * Checks the IKeyService contract through WCF's description and serializer APIs, without hosting a
 * service. The first test reads the contract description and requires each operation to be
 * request-reply, to use the default tempuri.org action, to declare exactly one KeyServiceFault
 * fault and to take the expected parameter. The second writes a KeyServiceFault for each
 * FaultIdEnum value with DataContractSerializer, inspects the XML, then reads it back.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.Description;
using System.Xml.Linq;
using WCFKeyContracts;
using Xunit;

namespace WCFKeyContracts.Tests
{
    public class ContractTests
    {
        [Fact]
        public void EveryOperationKeepsItsActionRequestReplyAndTypedFault()
        {
            var contract = ContractDescription.GetContract(typeof(IKeyService));

            // Equal counts require every method declared on the interface to be exposed as an
            // operation.
            Assert.Equal(typeof(IKeyService).GetMethods().Length, contract.Operations.Count);
            foreach (var operation in contract.Operations)
            {
                var request = operation.Messages.Single(m => m.Direction == MessageDirection.Input);
                Assert.Equal("http://tempuri.org/IKeyService/" + operation.Name, request.Action);
                Assert.False(operation.IsOneWay, operation.Name);
                Assert.Equal(typeof(KeyServiceFault), Assert.Single(operation.Faults).DetailType);

                var parts = request.Body.Parts.Select(p => p.Name).ToArray();
                // Ping takes no parameter and InformaNuevasRevisionesAAdmin takes empresa, so only
                // these two differ from the single credentials part.
                if (operation.Name == "Ping")
                    Assert.Empty(parts);
                else if (operation.Name == "InformaNuevasRevisionesAAdmin")
                    Assert.Equal(new[] { "empresa" }, parts);
                else
                    Assert.Equal(new[] { "credentials" }, parts);
            }
        }

        [Fact]
        public void EveryFaultIdTravelsByNameInsideTheNamedFault()
        {
            var serializer = new DataContractSerializer(typeof(KeyServiceFault));
            foreach (FaultIdEnum id in Enum.GetValues(typeof(FaultIdEnum)))
            {
                var fault = new KeyServiceFault { FaultId = id, FaultDescription = "about " + id };
                var stream = new MemoryStream();
                serializer.WriteObject(stream, fault);

                // WriteObject leaves the stream at its end, so it is rewound before each read.
                stream.Position = 0;
                var root = XElement.Load(stream);
                Assert.Equal(XName.Get("KeyServiceFault", "WCFKeyContracts"), root.Name);
                // DataContractSerializer writes an enum by member name, so the element text must
                // equal id.ToString().
                Assert.Equal(id.ToString(), (string)root.Element(XName.Get("FaultId", "WCFKeyContracts")));

                stream.Position = 0;
                var read = (KeyServiceFault)serializer.ReadObject(stream);
                Assert.Equal(id, read.FaultId);
                Assert.Equal(fault.FaultDescription, read.FaultDescription);
            }
        }
    }
}
