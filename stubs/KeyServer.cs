// Stand-in for the key server, the licence server that implements IKeyService. The key server is
// not part of this project; this stand-in refuses every request, Ping included, with a typed fault
// that names the operation and the payload it received. It never accepts credentials.
using System.Runtime.CompilerServices;
using System.ServiceModel;
using WCFKeyContracts;

namespace WCFKeyContracts.Stubs
{
    public class KeyServer : IKeyService
    {
        static string Refuse(string payload, [CallerMemberName] string operation = null)
        {
            var description = operation + " refused" + (payload == null ? "" : ": " + payload);
            throw new FaultException<KeyServiceFault>(
                new KeyServiceFault { FaultId = FaultIdEnum.KeyIdNotFoundException, FaultDescription = description },
                description);
        }

        public string Login(string credentials) => Refuse(credentials);
        public string LoginMultiplesEmpresas(string credentials) => Refuse(credentials);
        public string Logout(string credentials) => Refuse(credentials);
        public string Logout2018(string credentials) => Refuse(credentials);
        public string Logout2027(string credentials) => Refuse(credentials);
        public string CancelaCambioDePassword(string credentials) => Refuse(credentials);
        public string HeartBeat(string credentials) => Refuse(credentials);
        public string HeartBeat2018(string credentials) => Refuse(credentials);
        public string GetUsers(string credentials) => Refuse(credentials);
        public string AddUser(string credentials) => Refuse(credentials);
        public string DeleteUser(string credentials) => Refuse(credentials);
        public string EditUser(string credentials) => Refuse(credentials);
        public string GetPassword(string credentials) => Refuse(credentials);
        public string ChangePassword(string credentials) => Refuse(credentials);
        public string IsBeta(string credentials) => Refuse(credentials);
        public string GetLicenciasDesconectadas(string credentials) => Refuse(credentials);
        public string GetLicenciasDesconectadasAgregadas(string credentials) => Refuse(credentials);
        public string GetLicenciasDesconectadas2018(string credentials) => Refuse(credentials);
        public string GetLicenciasDesconectadas2027(string credentials) => Refuse(credentials);
        public string GetLicenciasDesconectadasAgregadas2018(string credentials) => Refuse(credentials);
        public string GetLicenciasDesconectadasAgregadas2027(string credentials) => Refuse(credentials);
        public string DevuelveLicenciasPorDesconectar(string credentials) => Refuse(credentials);
        public string DevuelveLicenciasPorAgregar(string credentials) => Refuse(credentials);
        public string DevuelveLicenciasPorDesconectar2018(string credentials) => Refuse(credentials);
        public string DevuelveLicenciasPorDesconectar2027(string credentials) => Refuse(credentials);
        public string DevuelveLicenciasPorAgregar2018(string credentials) => Refuse(credentials);
        public string DevuelveMultiplesPermisos(string credentials) => Refuse(credentials);
        public string GuardaPermisosMultiples(string credentials) => Refuse(credentials);
        public string DevuelveModulosDisponibles(string credentials) => Refuse(credentials);
        public string CloseSession(string credentials) => Refuse(credentials);
        public string ReadDiasCurso(string credentials) => Refuse(credentials);
        public string WriteDiasCurso(string credentials) => Refuse(credentials);
        public string GetInfoMail(string credentials) => Refuse(credentials);
        public string GetInfoEmpresa(string credentials) => Refuse(credentials);
        public string GetPermisosModulos(string credentials) => Refuse(credentials);
        public string SavePermisosModulos(string credentials) => Refuse(credentials);
        public string GetInfoRevisionAInstalar(string credentials) => Refuse(credentials);
        public string GetInfoRevisionAInstalarConPassword(string credentials) => Refuse(credentials);
        public string GetInfoNoticias(string credentials) => Refuse(credentials);
        public string GetInfoVersiones(string credentials) => Refuse(credentials);
        public string GetInfoUsuarios(string credentials) => Refuse(credentials);
        public string IncLicenciasCurso(string credentials) => Refuse(credentials);
        public string GeneraToken(string credentials) => Refuse(credentials);
        public string ActualizaToken(string credentials) => Refuse(credentials);
        public string GetInfoSuscripcion(string credentials) => Refuse(credentials);
        public string Ping() => Refuse(null);
        public string LiberaLicDesconectada(string credentials) => Refuse(credentials);
        public string GuardaUsuariosEtiquetas(string credentials) => Refuse(credentials);
        public string GetInfoUsers(string credentials) => Refuse(credentials);
        public string SaveUsers(string credentials) => Refuse(credentials);
        public string InformaNuevasRevisionesAAdmin(string empresa) => Refuse(empresa);
        public string GetInfoUsersConectados(string credentials) => Refuse(credentials);
        public string DeleteUsers(string credentials) => Refuse(credentials);
        public string Alert(string credentials) => Refuse(credentials);
        public string CanUseAI(string credentials) => Refuse(credentials);
        public string AskAI(string credentials) => Refuse(credentials);
        public string CheckConnect(string credentials) => Refuse(credentials);
        public string LoginMultiplesEmpresas2027(string credentials) => Refuse(credentials);
        public string HeartBeat2027(string credentials) => Refuse(credentials);
        public string CreateBackupToken(string credentials) => Refuse(credentials);
        public string ValidateBackupToken(string credentials) => Refuse(credentials);
    }
}
