/*
 * Connects to a service gateway that extends the base contract with change-log deletion.
 * Constructors set either the fixed system account with an organization or caller-supplied
 * credentials, and build a channel factory for the extended contract only when _cf is still null.
 * Login and GetInstance pass through to the base client and cast its gateway to the extended
 * contract. The Login(String) override picks organization or plain login, and only on success
 * records the service name and session id.
 */
using System;
using System.ServiceModel;
using SyteVio.G4Client.G4Shared;
using System.Windows.Forms;
using System.IO.Compression;


namespace SyteVio.G4Server.G4ServiceInterface
{
    public class APIClientSyteVio : APIClient
    {
        /// <summary>
        /// Allows you to log into a specific organization.
        /// </summary>
        /// <param name="organizationId">The Id of the organization to log into</param>
        public APIClientSyteVio(Guid organizationId, bool runWorkflow)
            : base()
        {
            // Organization constructors log in as a fixed account whose password is decrypted with
            // _encryptionPassword instead of being passed in.
            _userName = "SystemUser";
            _password = Cryptography.DecryptMessage("<ENCRYPTED_SYSTEM_PASSWORD>", _encryptionPassword);
            _organizationId = organizationId;
            // _sessionId is passed to both login calls below, so a new client starts without one.
            _sessionId = null;
            _clientSessionId = null;
            _serverSessionId = null;
            _runWorkflow = runWorkflow;
            // The factory name selects an endpoint from the application's configuration, so a
            // matching endpoint entry must exist.
            if (_cf == null)
            {
                _cf = new ChannelFactory<IG4ServiceGatewaySyteVio>("EndPoint_IG4ServiceGateway");
            }
        }
        /// <summary>
        /// Allows you to log into a specific organization.
        /// </summary>
        /// <param name="organizationId">The Id of the organization to log into</param>
        public APIClientSyteVio(Guid organizationId)
            : base()
        {
            _userName = "SystemUser";
            _password = Cryptography.DecryptMessage("<ENCRYPTED_SYSTEM_PASSWORD>", _encryptionPassword);
            _organizationId = organizationId;
            _sessionId = null;
            _clientSessionId = null;
            _serverSessionId = null;
            if (_cf == null)
            {
                _cf = new ChannelFactory<IG4ServiceGatewaySyteVio>("EndPoint_IG4ServiceGateway");
            }
        }

        /// <summary>
        /// _organizationId is not set here, so Login(String) takes the OrgLogin branch only if the
        /// base constructor leaves it non-empty.
        /// </summary>
        public APIClientSyteVio(string username, string password)
            : base(username, password)
        {
            if (_cf == null)
            {
                _cf = new ChannelFactory<IG4ServiceGatewaySyteVio>("EndPoint_IG4ServiceGateway");
            }
        }

        public APIClientSyteVio(string username, string password, bool allowRegularUsers)
            : base(username, password)
        {
            // This flag reaches only the non-organization Login call below.
            _allowRegularUsers = allowRegularUsers;
            if (_cf == null)
            {
                _cf = new ChannelFactory<IG4ServiceGatewaySyteVio>("EndPoint_IG4ServiceGateway");
            }
        }

        public IG4ServiceGatewaySyteVio Login()
        {
            // The as cast yields null instead of throwing when the base result does not implement
            // the extended contract.
            return base.Login() as IG4ServiceGatewaySyteVio;
        }

        public IG4ServiceGatewaySyteVio GetInstance(String serviceName)
        {
            return base.GetInstance(serviceName) as IG4ServiceGatewaySyteVio;
        }

        public IG4ServiceGatewaySyteVio GetInstance(String serviceName, bool runWorkflow)
        {
            return base.GetInstance(serviceName, runWorkflow) as IG4ServiceGatewaySyteVio;
        }

        /// <summary>
        /// This cast assumes _cf was built for IG4ServiceGatewaySyteVio; a factory of another
        /// contract type makes cfc null and CreateChannel throw.
        /// </summary>
        public override IG4ServiceGateway CreateChannel()
        {
            ChannelFactory<IG4ServiceGatewaySyteVio> cfc = _cf as ChannelFactory<IG4ServiceGatewaySyteVio>;
            return cfc.CreateChannel();
        }

        protected override LoginResult Login(String serviceName)
        {
            LoginResult result;
            // A client built with a non-empty Guid calls OrgLogin with serviceName; with
            // Guid.Empty it calls the extended Login, which takes no service name.
            if (_organizationId != Guid.Empty)
            {
                result = _apiService.OrgLogin(_userName, _password, serviceName, _organizationId, _sessionId);
            }
            else
            {
                result = (_apiService as IG4ServiceGatewaySyteVio).
                    Login(_userName, _password, _sessionId, _allowRegularUsers);
            }

            // Any state other than LoginSuccess returns the result unchanged, leaving _isNew and
            // the stored session untouched.
            if (result.LoginState == LoginState.LoginSuccess)
            {
                cObjectSurrogate.ServiceName = result.ServiceName;
                // The session id is stored through APIClient.SessionId, not through this
                // instance's _sessionId.
                APIClient.SessionId = result.SessionID;
                _isNew = false;
            }
            return result;
        }
    }
}
