/*
 * Carries dynamic business objects across WCF: cObject stores properties in a case-insensitive
 * name/value dictionary with per-property change flags, and typed subclasses such as Contact wrap
 * those entries. cObjectSurrogate sends any cObject subclass as a plain cObject. Outside the
 * gateway host, it rebuilds the typed subclass by resolving the object's namespace and type name
 * against an assembly chosen from the per-thread service name. APIClient shares one channel
 * factory and channel, logs in through them and keeps per-thread client and server session ids,
 * setting the surrogate's service name as it logs in. CObjectHelper picks a namespace for new
 * objects from the session and keeps timestamped copies of a DLL in a Temp folder.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using System.CodeDom;
using System.Collections.ObjectModel;
using System.Reflection;
using System.IO;
using SyteVio.G4Client.G4Shared;

namespace SyteVio.G4Server.G4ServiceInterface {
    public class CObjectHelper
    {
        /// <summary>
        /// Returns an untyped cObject whose namespace is the first string when there is no session
        /// or its service name is empty, and the second string otherwise; the type name is passed
        /// through unchanged.
        /// </summary>
        public static cObject CreateInstance(string typeName) {
            string customServicesDllName = "SyteVio.G4Service.CustomObject";
            string serviceCustomDllName = "SyteVio.G4Service.ServiceCustomObject";

            if (Session == null || string.IsNullOrEmpty(Session.ServiceName)) {
                return new cObject(typeName, customServicesDllName);
            }
            return new cObject(typeName, serviceCustomDllName);
        }

        /// <summary>
        /// Reads the ISessionInfo extension of the current WCF operation. It dereferences
        /// OperationContext.Current directly, so it has to run inside an operation, and it yields
        /// null when no such extension is attached.
        /// </summary>
        private static ISessionInfo Session{
            get {
                    ISessionInfo session =
                        OperationContext.Current.Extensions.Find<ISessionInfo>();

                return session;
            }
        }

        /// <summary>
        /// Returns the path of a DLL copy inside path + "Temp", creating that folder if needed. The
        /// result is the newest existing copy if one matches, otherwise a fresh timestamped copy of
        /// path + dllName + ".dll", or null when that source file is absent. path is joined by
        /// plain concatenation, so it must end with a directory separator.
        /// </summary>
        public static string GetFullDllNameInTempFolder(string path, string dllName) {
            string originDll;
            // Strips a trailing ".dll" in any letter case, so "Foo.DLL" and "Foo" both yield the
            // base name "Foo".
            if (dllName.EndsWith(".dll", StringComparison.OrdinalIgnoreCase)) {
                dllName = dllName.Substring(0, dllName.Length - 4);
            }

            originDll = path + "Temp";
            if (!Directory.Exists(originDll)) {
                Directory.CreateDirectory(originDll);
            }

            // We Use the largest one.
            string[] dllList = Directory.GetFiles(originDll, dllName + "*.dll", SearchOption.TopDirectoryOnly);
            // The pattern matches any DLL in the Temp folder whose name starts with dllName, not
            // only copies made here. Copies carry a fixed-width yyyyMMddHHmmss stamp after the
            // name, so after sorting the last entry is the most recently stamped copy.
            if (dllList.Length > 0) {
                Array.Sort(dllList);
                return dllList[dllList.Length - 1];
            }

            // With no earlier copy the source file must exist; otherwise null is returned and
            // nothing is copied.
            if (!File.Exists(path + dllName + ".dll")) {
                return null;
            }

            originDll += "\\";

            // The stamp has one-second resolution, so two copies made within the same second get
            // the same name and the later File.Copy overwrites the first. The Replace calls strip
            // slash, comma and colon from the whole file name.
            string fname = dllName + "-" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".dll";
            fname = fname.Replace("/", "");
            fname = fname.Replace(",", "");
            fname = fname.Replace(":", "");

            originDll = originDll + fname;

            // Simplify the concurrence control.
            int ri = 0;
            // Tries the copy up to three times, waiting 400 ms after each IOException. Success
            // breaks out and other exception types propagate; after three failures the loop ends
            // and the target path is still returned.
            while (ri < 3) {
                try {
                    File.Copy(path + dllName + ".dll", originDll, true);
                }
                catch (IOException) {
                    ri++;
                    System.Threading.Thread.Sleep(400);
                    continue;
                }
                break;
            }
            return originDll;
        }
    }

    /// <summary>
    /// Data contract surrogate that makes every cObject subclass travel as a plain cObject and, on
    /// receipt, turns it back into a typed subclass when one can be resolved.
    /// </summary>
    public class cObjectSurrogate : IDataContractSurrogate
    {
        /// <summary>
        /// Assembly name used to resolve typed objects when no service name is known.
        /// </summary>
        private readonly string _cobjectDllName = "CustomObject";
        /// <summary>
        /// Fallback service name, kept separately for each thread; it is read only when Session is
        /// null.
        /// </summary>
        [ThreadStatic]
        private static string _serviceName;

        /// <summary>
        /// Non-null only inside an operation whose host description name equals the gateway name
        /// checked here. In that case it is the attached ISessionInfo extension, which can itself
        /// be null.
        /// </summary>
        public static ISessionInfo Session {
            get {
                if (OperationContext.Current == null ||
                    OperationContext.Current.Host.Description.Name != "G4ServiceGateway") {
                        return null;
                }
                else {
                    ISessionInfo session =OperationContext.Current.Extensions.Find<ISessionInfo>();
                    return session;
                }
            }
        }

        /// <summary>
        /// Inside the gateway the session's service name wins and the thread field is ignored;
        /// elsewhere the thread field set by APIClient during login is returned.
        /// </summary>
        public static string ServiceName {
            get {
                if (Session == null) {
                    return _serviceName;
                }else{
                    return Session.ServiceName;
                }
                
            }
            // Only writes the thread field, so inside the gateway a value set here is not seen by
            // the getter.
            set {
                _serviceName = value;
            }
        }        
        
        #region IDataContractSurrogate Members

        /// <summary>
        /// Maps cObject and all its subclasses to the cObject contract, so a Contact, for instance,
        /// is serialized under the base contract.
        /// </summary>
        public Type GetDataContractType(Type type) {
            if (typeof(cObject).IsAssignableFrom(type)) {
                return typeof(cObject);
            }

            return type;
        }

        /// <summary>
        /// Swaps the object for DataObject, a plain cObject sharing the same dictionaries and
        /// identifiers, so the serializer writes the exact base type.
        /// </summary>
        public object GetObjectToSerialize(object obj, Type targetType) {
            if (typeof(cObject).IsAssignableFrom(
                              obj.GetType())) {
                return ((cObject)obj).DataObject;
            }
            return obj;
        }

        /// <summary>
        /// Rebuilds a typed object from a received plain cObject; any other object, or a cObject
        /// that cannot be resolved, comes back as it is.
        /// </summary>
        public object GetDeserializedObject(object obj, Type targetType) {
            cObject cobj = obj as cObject;
            if (cobj != null) {
               
                // On the gateway side the untyped cObject is kept.
                if(Session!=null){
                    return obj;
                }

                // Example: NameSpace "Sales", TypeName "Order" and an empty ServiceName give the
                // type string "Sales.Order,CustomObject"; with ServiceName "Crm" it becomes
                // "Sales.Order,Crm".
                string asmName;
                if (string.IsNullOrEmpty(ServiceName)) {
                    asmName = _cobjectDllName;
                }
                else {
                    asmName = ServiceName;
                }

                // Without both parts no type name can be formed, so the object stays untyped.
                if (string.IsNullOrEmpty(cobj.NameSpace) ||
                    string.IsNullOrEmpty(cobj.TypeName)) {
                    return cobj;
                }

                // throwOnError is false, so an unknown type or assembly yields null instead of an
                // exception.
                Type t = Type.GetType(cobj.NameSpace + "." +
                                      cobj.TypeName + "," +
                                      asmName,
                                      false);
                if (t == null) {
                    return cobj;
                }

                // ToTypedObject throws InvalidOperationException if the resolved type does not
                // derive from cObject.
                return ((cObject)obj).ToTypedObject(t);
            }
            return obj;
        }

        /// <summary>
        /// During schema import, maps one specific schema type name in one namespace to cObject;
        /// every other schema type returns null and is left to default handling.
        /// </summary>
        public Type GetReferencedTypeOnImport(string typeName,
                                              string typeNamespace,
                                              object customData) {
            if (typeNamespace.Equals(
                   "http://schemas.datacontract.org/2004/07/DCSurrogateSample") && typeName.Equals("cObjectSurrogated")) {
                       return typeof(cObject);
            }

            return null;
        }

        /// <summary>
        /// The remaining surrogate hooks pass the declaration through, export no custom data and
        /// register no extra types.
        /// </summary>
        public CodeTypeDeclaration ProcessImportedType(
                                        CodeTypeDeclaration typeDeclaration,
                                        CodeCompileUnit compileUnit) {
            return typeDeclaration;
        }

        public object GetCustomDataToExport(
                              Type clrType,
                              Type dataContractType) {
            return null;
        }
        public object GetCustomDataToExport(
                              MemberInfo memberInfo,
                              Type dataContractType) {
            return null;
        }

        public void GetKnownCustomDataTypes(
                               Collection<Type> customDataTypes) {
        }
        #endregion
    }

    /// <summary>
    /// Client-side login helper. The channel factory and the channel are static and shared by all
    /// instances, the session ids are kept per thread, and the credentials and last LoginResult
    /// belong to the instance.
    /// </summary>
    public class APIClient
    {
        /// <summary>
        /// Shared channel; GetInstance replaces it whenever it is not in the Opened state.
        /// </summary>
        protected static IG4ServiceGateway _apiService=null;
        protected string _userName;
        protected string _password;
        protected Guid _organizationId;
        protected bool _runWorkflow;
        protected LoginResult _loginResult;
        /// <summary>
        /// Created on the first GetInstance call from the named endpoint configuration and reused
        /// afterwards.
        /// </summary>
        protected static System.ServiceModel.ChannelFactory _cf;
        /// <summary>
        /// Session id passed to the next Login call; GetInstance and Logout switch it between the
        /// client and server ids below.
        /// </summary>
        [ThreadStatic]
        protected static string _sessionId;
        [ThreadStatic]
        protected static string _clientSessionId;
        [ThreadStatic]
        protected static string _serverSessionId;
        /// <summary>
        /// Stays true until a Login call succeeds; while it is true, GetInstance attempts a login
        /// on every call.
        /// </summary>
        protected bool _isNew = true;
        protected bool _allowRegularUsers;
        protected string _encryptionPassword = "<encryption-key>";

        public static string SessionId {
            get { return _sessionId; }
            set { _sessionId = value; }
        }       
        protected APIClient(){}
        
        /// <summary>
        /// Resets the calling thread's session ids. A Guid.Empty organization id makes Login use
        /// the plain login call rather than the organization login.
        /// </summary>
        public APIClient(string username, string password){
            _userName = username;
            _password = password;
            _organizationId = Guid.Empty;
            _sessionId = null;
            _clientSessionId = null;
            _serverSessionId = null;
        }

        /// <summary>
        ///  Login to default service
        /// </summary>
        /// <returns></returns>
        public IG4ServiceGateway Login() {
            return GetInstance(null);
        }

        /// <summary>
        /// Logs out the client session and then the server session by pointing the session id at
        /// each in turn. Any exception is swallowed, and if the first logout throws, the second is
        /// skipped. State is cleared in every case, but the channel stays open.
        /// </summary>
        public void Logout() {
            if (_apiService == null) {
                Cleanup();
                return;
            }
            try {
                _sessionId = _clientSessionId;
                _apiService.Logout();

                _sessionId = _serverSessionId;
                _apiService.Logout();
            }
            catch (Exception) { }

            Cleanup();
        }

        /// <summary>
        /// Clears the thread's ids and the instance's LoginResult; _isNew is left as it is.
        /// </summary>
        private void Cleanup() {
            _sessionId = null;
            _clientSessionId = null;
            _serverSessionId = null;

            _loginResult = null;
        }
        
        /// <summary>
        /// Overridable channel creation; the default casts the shared factory to
        /// ChannelFactory&lt;IG4ServiceGateway&gt;, which GetInstance creates before calling this.
        /// </summary>
        public virtual IG4ServiceGateway CreateChannel() {
            return (_cf as  System.ServiceModel.ChannelFactory<IG4ServiceGateway>).CreateChannel();
        }

        public IG4ServiceGateway GetInstance() {
            return GetInstance(null);
        }

        /// <summary>
        ///  Login to specified service, this function is un-thread safe.
        /// </summary>
        /// <returns>channel to service</returns>
        public IG4ServiceGateway GetInstance(string serviceName) {
            return GetInstance(serviceName, false);
        }

        /// <summary>
        ///  Login to specified service, this function is un-thread safe.
        /// </summary>
        /// <returns>channel to service</returns>
        public IG4ServiceGateway GetInstance(string serviceDBNameAndID, bool runWorkflow) {
            // Only the part before the first colon is the database name; the full string is what
            // gets sent to Login. For "Sales:42", serviceDBName is "Sales" and Login receives
            // "Sales:42".
            string serviceDBName = null;

            if (!string.IsNullOrEmpty(serviceDBNameAndID)) {
                serviceDBName = serviceDBNameAndID.Split(':')[0];
            }

            if (_cf == null) {
                _cf = new System.ServiceModel.ChannelFactory<IG4ServiceGateway>(
                            "EndPoint_IG4ServiceGateway");
            }

            bool isChannelOpened = false;

            // Two attempts: an attempt ends early by continue when opening the channel or logging
            // in fails, and the first path that gets through leaves the loop.
            for (int i = 0; i < 2; i++) {
                // Try 2 times
                try {
                    // A channel that exists but is faulted or closed is disposed before a new one
                    // is created and opened.
                    if (_apiService == null
                        || ((System.ServiceModel.IClientChannel)_apiService).State != System.ServiceModel.CommunicationState.Opened) {
                        if (_apiService != null) {
                            DisposeApiService();
                        }

                        _apiService = CreateChannel();
                        (_apiService as System.ServiceModel.ICommunicationObject).Open();
                        isChannelOpened = true;
                    }
                }
                catch (Exception) {
                    // A failed open discards the channel and waits five seconds before the next
                    // attempt; if both attempts fail this way, null is returned.
                    if (_apiService != null) {
                        DisposeApiService();
                    }

                    System.Threading.Thread.Sleep(5000);
                    continue;
                }

                // Logs in when the channel is open and either the surrogate's service name differs
                // from the requested one or the channel was just opened, or when no login has
                // succeeded yet. Otherwise the existing channel is returned at once without a new
                // login.
                if ((_apiService != null && ((System.ServiceModel.IClientChannel)_apiService).State == System.ServiceModel.CommunicationState.Opened 
                    && (cObjectSurrogate.ServiceName != serviceDBName || isChannelOpened)) || _isNew) {
                    try {
                        if (serviceDBName == null) {
                            // A client session already on this thread is reused rather than
                            // logging in again. The id is written back into _loginResult because a
                            // later server login replaces that object.
                            if (_clientSessionId != null) {
                                if (_loginResult == null) {
                                    // The handler below catches this exception and continues the
                                    // loop, so it does not reach the caller.
                                    throw new InvalidOperationException(
                                          "Currently EvneDor API Service does not support multiple logins from one client at the same time.");
                                }

                                _loginResult.SessionID = _clientSessionId;
                                _sessionId = _clientSessionId;
                                cObjectSurrogate.ServiceName = serviceDBName;
                            }
                            else {
                                // Clearing the session id makes Login start a fresh session.
                                // Setting ServiceName to null right after overrides the service
                                // name that Login stored on success.
                                _sessionId = null;
                                LoginResult loginResult = Login(serviceDBName, runWorkflow);
                                cObjectSurrogate.ServiceName = serviceDBName;
                                _loginResult = loginResult;                            
                                _clientSessionId = loginResult.SessionID;
                                _sessionId = _clientSessionId;
                            }
                        }

                        // A server login first logs out any earlier server session on this thread,
                        // then logs in with the full name-and-id string.
                        if (serviceDBName != null) {
                            if (_serverSessionId != null) {
                                _sessionId = _serverSessionId;
                                _apiService.Logout();
                                _serverSessionId = null;
                            }

                            _sessionId = null;
                            LoginResult loginResultS = Login(serviceDBNameAndID, runWorkflow);
                            cObjectSurrogate.ServiceName = serviceDBName;
                            _loginResult = loginResultS;                            
                            _serverSessionId = loginResultS.SessionID;
                            _sessionId = _serverSessionId;
                        }
                    }
                    catch (Exception ex) {
                        // Errors whose message mentions "Communication" discard the channel and
                        // wait five seconds, so the next attempt opens a new one; other errors
                        // retry on the same channel without waiting.
                        if (ex.Message.IndexOf("Communication", StringComparison.OrdinalIgnoreCase) >= 0
                            && _apiService != null) {
                            // Renew the SOAP Service.
                            DisposeApiService();
                            System.Threading.Thread.Sleep(5000);
                            continue;
                        }
                        continue;
                    }

                    break;
                }
                // Reached without logging in when the condition above is false.
                return _apiService;
            }
            
            // Reached after a successful login or after both attempts end; the channel may then be
            // null or not logged in.
            return _apiService;
        }

        public LoginResult LoginResult {
            get {
                return _loginResult;
            }
        }
        
        /// <summary>
        /// Closes the channel gracefully, aborts it if closing throws, and then nulls the field so
        /// the next GetInstance builds a new channel.
        /// </summary>
        protected void DisposeApiService() {
            try {
                ((System.ServiceModel.ICommunicationObject)_apiService).Close();
            }
            catch (Exception) {
                ((System.ServiceModel.IClientChannel)_apiService).Abort();
            }
            _apiService = null;
        }

        /// <summary>
        /// ErrorOccurred stands in for a missing login result, including after Logout.
        /// </summary>
        public LoginState LoginState {
            get {
                if (_loginResult == null) {
                    return LoginState.ErrorOccurred;
                }else{
                    return _loginResult.LoginState;
                }
            }
        }
        
        protected virtual LoginResult Login(string serviceName) {
            return Login(serviceName, false);
        }

        /// <summary>
        /// With an organization id set, the organization login receives serviceName; otherwise
        /// serviceName is not used. On success the surrogate's service name, this thread's session
        /// id and _isNew are updated. A failed state leaves them unchanged, and the result is still
        /// returned.
        /// </summary>
        protected virtual LoginResult Login(string serviceName, bool runWorkflow) {
            LoginResult loginResult;
            if (_organizationId != Guid.Empty) {
                loginResult = _apiService.OrgLogin(_userName, _password, serviceName,
                    _organizationId, _sessionId, runWorkflow);
            }
            else {
                loginResult = _apiService.Login(_userName, _password, _sessionId,
                    _allowRegularUsers, runWorkflow);
            }

            if (loginResult.LoginState == LoginState.Success) {
                cObjectSurrogate.ServiceName = loginResult.ServiceName;
                SessionId = loginResult.SessionID;
                _isNew = false;
            }

            return loginResult;
        }
    }

    /// <summary>
    /// Plain holder pairing a transaction id with its elements; the list is not created here, so it
    /// is null until assigned.
    /// </summary>
    public class Transaction
    {
        private List<TransactionElement> _transactionElements;
        private Guid _transactionID;

        public List<TransactionElement> TransactionElements
        {
            get { return _transactionElements; }
            set { _transactionElements = value; }
        }

        public Guid TransactionID
        {
            get { return _transactionID; }
            set { _transactionID = value; }
        }
    }

    /// <summary>
    /// Property bag for dynamic records. Values live in _values under case-insensitive names, and
    /// _changedStates records which names were set to a new value. Both dictionaries, the type and
    /// namespace names and PlatformObject_Id are the serialized data members.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class cObject
    {
        [System.Runtime.Serialization.DataMember]
        protected string _typeName;
        [System.Runtime.Serialization.DataMember]
        protected string _nameSpace;
        [System.Runtime.Serialization.DataMember]
        protected Dictionary<string, object> _values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        [System.Runtime.Serialization.DataMember]
        protected Dictionary<string, bool> _changedStates = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
        [System.Runtime.Serialization.DataMember]
        public Guid PlatformObject_Id;

        /// <summary>
        /// The typed properties below read and write named bag entries. A missing entry reads as
        /// null, and an entry holding another type makes the cast throw InvalidCastException.
        /// </summary>
        public Guid? ID {
            get { return (Guid?)GetValue("ID"); }
            set { SetValue("ID", value); }
        }
        public void ClearChangedStates() {
            _changedStates.Clear();
        }
        public Dictionary<string, bool> ChangedStates {
            get { return _changedStates; }
        }
        /// <summary>
        /// Adds or overwrites the flag for the name; passing false here marks a property as
        /// unchanged.
        /// </summary>
        public void SetIsChanged(string propertyName, bool value) {
            if (!_changedStates.ContainsKey(propertyName)) {
                _changedStates.Add(propertyName, value);
            }
            _changedStates[propertyName] = value;
        }
        /// <summary>
        /// Names that were never flagged read as unchanged.
        /// </summary>
        public bool GetIsChanged(string propertyName) {
            bool isChanged = false;
            _changedStates.TryGetValue(propertyName, out isChanged);
            return isChanged;
        }
        public DateTime? CreatedDate
        {
            get { return (DateTime?)GetValue("CreatedDate"); }
            set { SetValue("CreatedDate", value); }
        }
        
        public Guid? CreatedByUserID
        {
            get { return (Guid?)GetValue("CreatedByUserID"); }
            set { SetValue("CreatedByUserID", value); }
        }

        public DateTime? ModifiedDate
        {
            get { return (DateTime?)GetValue("ModifiedDate"); }
            set { SetValue("ModifiedDate", value); }
        }

        public Guid? ModifiedByUserID
        {
            get { return (Guid?)GetValue("ModifiedByUserID"); }
            set { SetValue("ModifiedByUserID", value); }
        }

        public Guid? LocationId
        {
            get { return (Guid?)GetValue("LocationId"); }
            set { SetValue("LocationId", value); }
        }

        public Guid? DataTransactionId
        {
            get { return (Guid?)GetValue("DataTransactionId"); }
            set { SetValue("DataTransactionId", value); }
        }

        public int? DataChangeStatus
        {
            get { return (int?)GetValue("DataChangeStatus"); }
            set { SetValue("DataChangeStatus", value); }
        }

        /// <summary>
        /// Arrays compare by reference in SetValue, so assigning a new array with the same bytes
        /// still flags RowVersion as changed.
        /// </summary>
        public byte[] RowVersion
        {
            get { return (byte[])GetValue("RowVersion"); }
            set { SetValue("RowVersion", value); }
        }
        /// <summary>
        /// Null-safe equality used by SetValue; two nulls are equal, and otherwise the first
        /// value's Equals decides.
        /// </summary>
        protected bool IsEqualTo(object value1, object value2)
        {
            if (value1 == null && value2 == null) return true;
            if (value1 == null) return false;
            if (value2 == null) return false;
            return value1.Equals(value2);
        }
        public string TypeName {
            get { return _typeName; }
        }

        public string NameSpace {
            get { return _nameSpace; }
        }
        /// <summary>
        /// Get all the property names of the object
        /// </summary>
        public string[] PropertyNames {
            // Returns a snapshot copy of the current names, so later SetValue calls do not change
            // an array already returned.
            get {
                List<string> result = new List<string>();
                result.AddRange(_values.Keys);
                return result.ToArray();
            }
        }
        public cObject(){}

        public cObject(string typeName, string nameSpace) {
            _typeName = typeName;
            _nameSpace = nameSpace;
        }

        /// <summary>
        /// A new name is stored and flagged as changed even when the value is null; an existing
        /// name is overwritten and flagged only when the value differs. Setting "Email" to "a"
        /// twice flags it once, and the second call has no effect. Flags are never cleared here.
        /// </summary>
        public void SetValue(string propertyName, object value) {
            if (!_values.ContainsKey(propertyName)) {
                _values.Add(propertyName, value);
                SetIsChanged(propertyName, true);
            }
            else {
                if (!IsEqualTo(_values[propertyName], value)){
                    _values[propertyName] = value;
                    SetIsChanged(propertyName, true);
                }
            }
        }

        public object GetValue(string propertyName) {
            object result = null;
            _values.TryGetValue(propertyName, out result);
            return result;
        }

        /// <summary>
        /// Builds a plain cObject that shares this object's dictionaries rather than copying them,
        /// so changes made through either object show in both.
        /// </summary>
        internal cObject DataObject {
            get {
                cObject result = new cObject();
                result._values = _values;
                result._changedStates = _changedStates;
                result._typeName = _typeName;
                result._nameSpace = _nameSpace;
                result.PlatformObject_Id = PlatformObject_Id;
                return result;
            }
        }

        /// <summary>
        /// Creates an instance of the given subclass, which needs a public parameterless
        /// constructor, and hands it this object's dictionaries and identifiers; the new instance's
        /// own empty dictionaries are replaced.
        /// </summary>
        internal cObject ToTypedObject(Type type) { 
            if(!typeof(cObject).IsAssignableFrom(type)){
                throw new InvalidOperationException("The specified type is not based on cObject.");
            }

            cObject result = (cObject)Activator.CreateInstance(type);
            result._typeName = _typeName;
            result._nameSpace = _nameSpace;
            result._values = _values;
            result._changedStates = _changedStates;
            result.PlatformObject_Id = PlatformObject_Id;
            return result;
        }

        /// <summary>
        /// Unlike DataObject, copies the entries into new dictionaries, so adding or changing
        /// properties on the clone leaves the original alone; the values themselves, such as byte
        /// arrays, are shared.
        /// </summary>
        public cObject CloneShallow() {
            cObject result = new cObject(_typeName, _nameSpace);
            foreach(KeyValuePair<string, object> pair in _values){
                result._values.Add(pair.Key, pair.Value);
            }
            foreach (KeyValuePair<string, bool> pair in _changedStates) {
                result._changedStates.Add(pair.Key, pair.Value);
            }
            result.PlatformObject_Id = PlatformObject_Id;
            return result;
        }

        /// <summary>
        /// True for any stored name, even one whose value is null, which GetValue cannot tell apart
        /// from a missing name.
        /// </summary>
        public bool HasField(string fieldName) {
            return _values.ContainsKey(fieldName);
        }
        
        public class ModifiedDateComparer : IComparer<cObject>
        {
            public int Compare(cObject x, cObject y)
            {
                // A missing date sorts before any present date; two missing dates compare equal.
                if (x.ModifiedDate == null && y.ModifiedDate == null)
                    return 0;
                else if (x.ModifiedDate == null)
                    return -1;
                else if (y.ModifiedDate == null)
                    return 1;
                else
                    return (x.ModifiedDate.Value).CompareTo(y.ModifiedDate.Value);
            }
        }

        /// <summary>
        /// If either date is missing, the two objects compare as equal; only two present dates are
        /// ordered.
        /// </summary>
        public class CreatedDateComparer : IComparer<cObject>
        {
            public int Compare(cObject x, cObject y)
            {
                if (x.CreatedDate == null || y.CreatedDate == null)
                    return 0;
                else
                    return (x.CreatedDate.Value).CompareTo(y.CreatedDate.Value);
            }
        }

        /// <summary>
        /// Same rule as CreatedDateComparer, applied to DataTransactionId.
        /// </summary>
        public class TransactionIdComparer : IComparer<cObject>
        {
            public int Compare(cObject x, cObject y)
            {
                if (x.DataTransactionId == null || y.DataTransactionId == null)
                    return 0;
                else
                    return (x.DataTransactionId.Value).CompareTo(y.DataTransactionId.Value);
            }
        }

        /// <summary>
        /// Orders by DataTransactionId, then by ModifiedDate when those tie; in both steps a
        /// missing value sorts before any present one.
        /// </summary>
        public class TransactionIdModifiedDateComparer : IComparer<cObject>
        {
            public int Compare(cObject x, cObject y)
            {
                int result = CompareTransactionId(x, y);
                if (result == 0)
                {
                    result = CompareModifiedDate(x, y);
                }
                return result;
            }

            private int CompareTransactionId(cObject x, cObject y)
            {
                if (x.DataTransactionId == null && y.DataTransactionId == null)
                    return 0;
                else if (x.DataTransactionId == null)
                    return -1;
                else if (y.DataTransactionId == null)
                    return 1;
                else
                    return x.DataTransactionId.Value.CompareTo(y.DataTransactionId.Value);
            }

            private int CompareModifiedDate(cObject x, cObject y)
            {
                if (x.ModifiedDate == null && y.ModifiedDate == null)
                    return 0;
                else if (x.ModifiedDate == null)
                    return -1;
                else if (y.ModifiedDate == null)
                    return 1;
                else
                    return x.ModifiedDate.Value.CompareTo(y.ModifiedDate.Value);
            }
        }
    }

    /// <summary>
    /// Typed view of a contact record; each property reads or writes the named entry in the
    /// inherited bag, so setting one also flags it as changed.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class Contact : cObject
    {
        [System.Runtime.Serialization.DataMember]
        public Guid? AccountID
        {
            get { return (Guid?)GetValue("AccountID"); }
            set { SetValue("AccountID", value); }
        }
        [System.Runtime.Serialization.DataMember]
        public DateTime? BirthDate
        {
            get { return (DateTime?)GetValue("BirthDate"); }
            set { SetValue("BirthDate", value); }
        }
        [System.Runtime.Serialization.DataMember]
        public string Email
        {
            get { return (string)GetValue("Email"); }
            set { SetValue("Email", value); }
        }
        [System.Runtime.Serialization.DataMember]
        public string FaxNumber
        {
            get { return (string)GetValue("FaxNumber"); }
            set { SetValue("FaxNumber", value); }
        }
        [System.Runtime.Serialization.DataMember]
        public string HomePhone
        {
            get { return (string)GetValue("HomePhone"); }
            set { SetValue("HomePhone", value); }
        }
        [System.Runtime.Serialization.DataMember]
        public string MobilePhone
        {
            get { return (string)GetValue("MobilePhone"); }
            set { SetValue("MobilePhone", value); }
        }
        [System.Runtime.Serialization.DataMember]
        public Guid? OtherAddressID
        {
            get { return (Guid?)GetValue("OtherAddressID"); }
            set { SetValue("OtherAddressID", value); }
        }
        [System.Runtime.Serialization.DataMember]
        public string Picture
        {
            get { return (string)GetValue("Picture"); }
            set { SetValue("Picture", value); }
        }
        [System.Runtime.Serialization.DataMember]
        public string WorkPhone
        {
            get { return (string)GetValue("WorkPhone"); }
            set { SetValue("WorkPhone", value); }
        }
       
        /// <summary>
        /// Get/set the Salutation ID for the Contact.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Int32? SalutationID
        {
            get { return (Int32?)GetValue("SalutationID"); }
            set { SetValue("SalutationID", value); }
        }

        /// <summary>
        /// Get/set the first name for the Contact.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string FirstName
        {
            get { return (string)GetValue("FirstName"); }
            set { SetValue("FirstName", value); }
        }

        /// <summary>
        /// Get/set the middle name for the Contact.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string MiddleName
        {
            get { return (string)GetValue("MiddleName"); }
            set { SetValue("MiddleName", value); }
        }

        [System.Runtime.Serialization.DataMember]
        public string LastName
        {
            get { return (string)GetValue("LastName"); }
            set { SetValue("LastName", value); }
        }

        [System.Runtime.Serialization.DataMember]
        public Guid? MailingAddressID
        {
            get { return (Guid?)GetValue("MailingAddressID"); }
            set { SetValue("MailingAddressID", value); }
        }

        public Contact() { }

        /// <summary>
        /// Setting ID through the base property stores it in the bag and flags ID as changed.
        /// </summary>
        public Contact(Guid ID) {
            base.ID = ID;
        }
    }

    /// <summary>
    /// Contract behavior that adds a ContextPusher message inspector to the client runtime of each
    /// contract it decorates; the other hooks do nothing.
    /// </summary>
    public class CallContextAttribute : Attribute, System.ServiceModel.Description.IContractBehavior
    {
        #region IContractBehavior Members

        public void AddBindingParameters(System.ServiceModel.Description.ContractDescription contractDescription, System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Channels.BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(System.ServiceModel.Description.ContractDescription contractDescription, System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(new ContextPusher());
        }

        public void ApplyDispatchBehavior(System.ServiceModel.Description.ContractDescription contractDescription, System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.DispatchRuntime dispatchRuntime)
        {
        }

        public void Validate(System.ServiceModel.Description.ContractDescription contractDescription, System.ServiceModel.Description.ServiceEndpoint endpoint)
        {
        }

        #endregion
    }

    /// <summary>
    /// Base for requests run on the service: Execute produces the ResponseData, and Session exposes
    /// the caller's ISessionInfo from the current operation context, which must exist when it is
    /// read.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public abstract class Request
    {
        protected ISessionInfo Session {
            get {
                    ISessionInfo session =
                        OperationContext.Current.Extensions.Find<ISessionInfo>();
                    return session;
            }
        }

        public abstract ResponseData Execute();
    }

    /// <summary>
    /// Outcome of a login call; APIClient reads LoginState, SessionID and ServiceName from it.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class LoginResult
    {
        [System.Runtime.Serialization.DataMember]
        public LoginState LoginState;
        [System.Runtime.Serialization.DataMember]
        public bool PasswordExpired;
        [System.Runtime.Serialization.DataMember]
        public string ServerUrl;
        [System.Runtime.Serialization.DataMember]
        public string SessionID;
        [System.Runtime.Serialization.DataMember]
        public Guid UserID;
        [System.Runtime.Serialization.DataMember]
        public Guid OrganizationID;
        [System.Runtime.Serialization.DataMember]
        public string ServiceName;
        [System.Runtime.Serialization.DataMember]
        public string DBManagerSessionId;
    }
}
