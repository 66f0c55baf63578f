using System;
using System.ServiceModel;
using SyteVio.G4Client.G4Shared;

namespace SyteVio.G4Server.G4ServiceInterface
{
    /// <summary>
    /// Contract of the G4Server service gateway: log in to the gateway or to one of its services,
    /// then query or execute requests in that session.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Allowed)]
    [CallContext]
    public interface IG4ServiceGateway
    {
        [OperationContract(Name = "Login")]
        LoginResult Login(string userName, string password, string sessionId, bool allowRegularUsers);

        [OperationContract(Name = "LoginWithWorkflow")]
        LoginResult Login(string userName, string password, string sessionId, bool allowRegularUsers, bool runWorkflow);

        [OperationContract(Name = "OrgLogin")]
        LoginResult OrgLogin(string userName, string password, string serviceName, Guid organizationId, string sessionId);

        [OperationContract(Name = "OrgLoginWithWorkflow")]
        LoginResult OrgLogin(string userName, string password, string serviceName, Guid organizationId, string sessionId, bool runWorkflow);

        [OperationContract]
        void Logout();

        [OperationContract]
        QueryResult Query(string sql);

        [OperationContract]
        ResponseData Execute(RequestData request);
    }
}
