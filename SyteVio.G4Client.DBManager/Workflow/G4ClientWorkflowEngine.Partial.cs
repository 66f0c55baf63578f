using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Script.Serialization;
using System.Xml.Linq;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.G4Shared;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.ServiceModel;

namespace SyteVio.G4Client.DBManager.Workflow
{
    /// <summary>
    /// Static queue shared by every session in the process, holding the ids of organizations that
    /// have active on-time workflows.
    /// </summary>
    internal class ScheduledWorkflowQue 
    {
        #region Members
        /// <summary>
        /// Add and Remove serialize their changes to the list through _syncRoot.
        /// </summary>
        private static List<Guid> _OrgIds = new List<Guid>();
        private static readonly object _syncRoot = new object();
        private static bool _isInit = false;
        #endregion


        #region Properties
        private static Guid currentOrgId
        {
            get { return DAL.HelperClasses.SessionInfo.Current.OrganizationId; }
        }

        internal static List<Guid> OrgIds
        {
            get
            {
                return _OrgIds;
            }
            set
            {
                _OrgIds = value;
            }
        }

        public static Boolean IsInit
        {
            get
            {
                return _isInit;
            }
            set
            {
                _isInit = value;
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Initilize last run time in Que;
        /// </summary>
        public static Boolean Initilize()
        {
            Boolean success = true;
            // Replaces the whole list rather than merging, so ids added before initialization are
            // discarded.
            OrgIds = AllOrgnizationInfoClass.FetchOrgsWithScheduledWorkflows();
            _isInit = true;
            return success;
        }

        /// <summary>
        /// Skips duplicates so each organization appears at most once.
        /// </summary>
        private static void Add(Guid organizationID)
        {
            lock (_syncRoot)
            {
                if (! OrgIds.Contains(organizationID))
                {
                    OrgIds.Add(organizationID);
                }
            }
        }
        
        private static void Remove(Guid organizationID)
        {
            lock (_syncRoot)
            {
                if (OrgIds.Contains(organizationID))
                {
                    OrgIds.Remove(organizationID);
                }
            }
        }

        /// <summary>
        /// Updates state of work flows in Que based on if there is an scheduled work flows ready to run (ontime work flow).
        /// Works only for current client org.
        /// </summary>
        public static void Update(Guid organizationID)
        {
            // check if there is at least 1 scheulded work flow for  organization, if there is add organization to Que list
            if (FindOntimeWorkFlows() > 0)
            {
                // The count comes from the current session's database, not from organizationID, so
                // the caller must pass the current session's organization.
                Add(organizationID);
            }
            else
            {
                Remove(organizationID);
            }
        }

        /// <summary>
        /// Finds number of active on-time work flows.
        /// </summary>
        private static int FindOntimeWorkFlows()
        {
            int countOfOnTimeFlows = 0;

            using (var adapter = new G4DataAdapter())
            {

                // Counts only workflows that are both on-time and active; inactive on-time flows
                // do not keep an organization queued.
                IPredicate ontimesAreActive = WorkFlowFields.OnTime == true & WorkFlowFields.Active == true;

                IRelationPredicateBucket scheduledFlowsBucket = new RelationPredicateBucket(ontimesAreActive);
                IEntityFields2 flowFields = new WorkFlowEntityFactory().CreateFields();

                countOfOnTimeFlows = adapter.GetDbCount(flowFields, scheduledFlowsBucket);
            }
            return countOfOnTimeFlows;
        }


        #endregion

    }


}
