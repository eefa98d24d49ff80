/*
 * Defines the fault detail that every IKeyService operation can return: a free-text description
 * plus a code from FaultIdEnum, both written by the DataContractSerializer into the SOAP fault.
 */
using System.Runtime.Serialization;

namespace WCFKeyContracts
{
    /// <summary>
    /// The explicit Name and Namespace fix the wire identity, so the C# class can be renamed
    /// without breaking clients.
    /// </summary>
    [DataContract(Name = "KeyServiceFault", Namespace = "WCFKeyContracts")]
    public class KeyServiceFault
    {
        [DataMember]
        public string FaultDescription { get; set; }

        [DataMember]
        public FaultIdEnum FaultId { get; set; }
    }

    /// <summary>
    /// Members serialize by name, so renaming one breaks clients, while the explicit numbers matter
    /// only to code that casts. A value outside these members fails serialization.
    /// </summary>
    [DataContract(Name = "FaultIdEnum")]
    public enum FaultIdEnum
    {
        [EnumMember]
        KeyIdNotFoundException = 0,
        [EnumMember]
        NecesitaInfoActualizacionException = 1,
        [EnumMember]
        CannotGenerateNLFException = 2,
        [EnumMember]
        KeyNetException = 3,
        [EnumMember]
        KeyNoserieNotFoundException = 4,
        [EnumMember]
        KeyNoSerieIsNotForRFC = 5,
        [EnumMember]
        KeySoftwareAlreadyInstalled = 6,
        [EnumMember]
        KeySoftwareInvalid = 7,
        [EnumMember]
        NeedVersion2ToUpdateKey = 8,
        [EnumMember]
        NeedVersion3ToUpdateKey = 9,
        [EnumMember]
        DontHasPendingActivationsException = 10,
        [EnumMember]
        GuardHardwareMismatchException = 11,
        [EnumMember]
        GuardExpiredException = 12,
    }
}
