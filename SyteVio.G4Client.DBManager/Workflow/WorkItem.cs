using System;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DBManager.Workflow
{
    /// <summary>
    /// One record change for the workflow engine to process: the trigger record and the kind of
    /// change, with the nesting level and transaction it belongs to. Items handed to the background
    /// queue carry the organization and session of the request that queued them.
    /// </summary>
    public class WorkItem
    {
        public CommonEntityBase Entity { get; set; }

        public TransactionType TransactionType { get; set; }

        /// <summary>
        /// 1 for a change made by a request, one more for each workflow that made the change.
        /// </summary>
        public int Level { get; set; }

        public Guid TransactionID { get; set; }

        /// <summary>
        /// The delete rule that matched, for items queued before a delete.
        /// </summary>
        public RuleEntity DeletedRule { get; set; }

        /// <summary>
        /// Set when one workflow is run on demand; null lets every matching workflow run.
        /// </summary>
        public WorkFlowEntity WorkflowToRun { get; set; }

        public OrganizationData OrganizationData { get; set; }

        public SessionInfo SessionInfo { get; set; }
    }
}
