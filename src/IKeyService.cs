/*
 * Declares the WCF service contract that a host exposes and that clients build proxies from; the
 * interface itself holds no logic. Every operation but one takes a single string and returns a
 * string, so any structure in a request or reply lives inside those strings and is invisible to
 * WCF metadata and to generated client types. Each operation declares KeyServiceFault as a typed
 * fault, so the service can throw FaultException<KeyServiceFault> and the client receives its
 * FaultId and FaultDescription intact in a typed catch block. Several operations come in a plain
 * form and numerically suffixed forms, which WCF treats as wholly separate operations.
 */
using System.ServiceModel;
using System.ServiceModel.Web;

namespace WCFKeyContracts
{
    /// <summary>
    /// Neither Name nor Namespace is set, so the contract takes the interface name and the WCF
    /// default namespace; renaming the interface changes the contract name inside every action URI,
    /// and deployed clients fail until their proxies are regenerated.
    /// </summary>
    [ServiceContract]
    public interface IKeyService
    {
        /// <summary>
        /// Operation names default to method names, so renaming a method changes its wire action.
        /// WCF also rejects two operations with the same name, which is why variants cannot be
        /// overloads and must carry distinct method names.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string Login(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string LoginMultiplesEmpresas(string credentials);

        /// <summary>
        /// No operation here sets IsTerminating, so calling Logout or CloseSession does not end a
        /// WCF session or close the client channel, which stays usable afterwards.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string Logout(string credentials);

        /// <summary>
        /// Logout2018 and Logout2027 are independent of Logout: a client bound to one name never
        /// reaches another. A change to one form's signature or fault declaration therefore leaves
        /// the other forms as they are, unless it is made to each.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string Logout2018(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string Logout2027(string credentials);
        
        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string CancelaCambioDePassword(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string HeartBeat(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string HeartBeat2018(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string GetUsers(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string AddUser(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string DeleteUser(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string EditUser(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string GetPassword(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string ChangePassword(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string IsBeta(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string GetLicenciasDesconectadas(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string GetLicenciasDesconectadasAgregadas(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string GetLicenciasDesconectadas2018(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string GetLicenciasDesconectadas2027(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string GetLicenciasDesconectadasAgregadas2018(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string GetLicenciasDesconectadasAgregadas2027(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string DevuelveLicenciasPorDesconectar(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string DevuelveLicenciasPorAgregar(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string DevuelveLicenciasPorDesconectar2018(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string DevuelveLicenciasPorDesconectar2027(string credentials);
        
        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string DevuelveLicenciasPorAgregar2018(string credentials);
        
        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string DevuelveMultiplesPermisos(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string GuardaPermisosMultiples(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string DevuelveModulosDisponibles(string credentials);


        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string CloseSession(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string ReadDiasCurso(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string WriteDiasCurso(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string GetInfoMail(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string GetInfoEmpresa(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string GetPermisosModulos(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string SavePermisosModulos(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string GetInfoRevisionAInstalar(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string GetInfoRevisionAInstalarConPassword(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string GetInfoNoticias(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string GetInfoVersiones(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string GetInfoUsuarios(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string IncLicenciasCurso(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string GeneraToken(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string ActualizaToken(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string GetInfoSuscripcion(string credentials);

        /// <summary>
        /// This is the only operation with no argument, so a client can call it without building a
        /// credentials string first.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string Ping();

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string LiberaLicDesconectada(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string GuardaUsuariosEtiquetas(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string GetInfoUsers(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string SaveUsers(string credentials);

        /// <summary>
        /// The parameter name becomes the element name in the request message. Renaming empresa
        /// therefore breaks existing clients, even though the method signature looks unchanged in
        /// C#.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string InformaNuevasRevisionesAAdmin(string empresa);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string GetInfoUsersConectados(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string DeleteUsers(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string Alert(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string CanUseAI(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string AskAI(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string CheckConnect(string credentials);

        /// <summary>
        /// Member order has no effect on dispatch, so appending new operations such as these
        /// suffixed forms at the end, away from their plain forms, keeps existing clients working.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string LoginMultiplesEmpresas2027(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string HeartBeat2027(string credentials);

        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string CreateBackupToken(string credentials);

        /// <summary>
        /// No operation sets IsInitiating to false, so WCF does not require CreateBackupToken to be
        /// called before ValidateBackupToken. Each call is dispatched on its own.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(KeyServiceFault))]
        string ValidateBackupToken(string credentials);
    }
}
