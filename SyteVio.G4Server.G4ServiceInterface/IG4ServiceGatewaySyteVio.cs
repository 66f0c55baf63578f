using System;
using System.ServiceModel;
namespace SyteVio.G4Server.G4ServiceInterface
{
    /// <summary>
    /// SessionMode.Allowed lets bindings with or without sessions serve this contract, so calls
    /// must not rely on per-session server state.
    /// </summary>
    [System.ServiceModel.ServiceContract(SessionMode = SessionMode.Allowed)]
    public interface IG4ServiceGatewaySyteVio : IG4ServiceGateway
    {
        /// <summary>
        /// Unlike DeleteChangeLogs, this takes the client's sync time as well as the record id.
        /// </summary>
        [OperationContract]
        void DeleteChangeLog(Guid recordId, DateTime syncDateTimeClient);

        /// <summary>
        /// Deletes all changelogs  with the specified recordId
        /// </summary>
        /// <param name="objId">The record for which to delete all the changelogs</param>
        [OperationContract]
        void DeleteChangeLogs(Guid objId);
    }
}
