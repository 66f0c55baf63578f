/*
 * Saves batches of planner, resource and task configuration changes, each call through one adapter
 * inside one transaction scope. Each call deletes before it saves and then calls
 * RefreshFieldMappings for OrganizationData.Current. Each method returns true whenever it returns;
 * failures surface as exceptions from the adapter, which leave the scope before Complete is
 * reached. SaveResourceObjects also removes event resource setup rows tied to the mappings it
 * deletes, and SaveTaskObjects does the same work without that step.
 */
namespace SyteVio.G4Client.DBManager
{
    #region Namespaces

    using System;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using SyteVio.G4Client.DAL;
    using SyteVio.G4Client.DAL.HelperClasses;
    using SyteVio.G4Client.DAL.FactoryClasses;
    using SyteVio.G4Client.DAL.EntityClasses;
    using SyteVio.G4Client.DAL.DatabaseSpecific;
using System.Collections.Generic;

    #endregion

    /// <summary>
    /// Planner DB Manager
    /// </summary>
    internal static class PlannerDBService
    {
        /// <summary>
        /// Order of work: field mapping deletes, field mapping saves, planner object deletes,
        /// planner object saves, event resource setup deletes, then the mapping refresh. Only
        /// plannerObjectsToSave is checked for null, while the delete collections may be null or
        /// empty.
        /// </summary>
        public static bool SavePlannerObjects(IEntityCollection2 plannerObjectsToSave, IEntityCollection2 plannerObjectsToDelete, IEntityCollection2 fieldMappingsToSave, IEntityCollection2 fieldMappingsToDelete, EntityCollection<EventResourceSetupEntity> eventResourceSetupToDelete)
        {
            if (plannerObjectsToSave == null)
            {
                throw new ArgumentNullException("plannerObjectsToSave");
            }

            using (MyTransactionScope tranScope = new MyTransactionScope())
            using (G4DataAdapter dataAdapter = new G4DataAdapter())
            {
                if (fieldMappingsToDelete != null && fieldMappingsToDelete.Count > 0)
                {
                    dataAdapter.DeleteEntityCollection(fieldMappingsToDelete);
                }

                // The two false arguments mean no refetch after saving and no recursion into
                // related entities.
                dataAdapter.SaveEntityCollection(fieldMappingsToSave, false, false);

                if (plannerObjectsToDelete != null && plannerObjectsToDelete.Count > 0)
                {
                    dataAdapter.DeleteEntityCollection(plannerObjectsToDelete);
                }

                // Unlike the mapping save, recursion is on, so related entities reachable from the
                // planner objects are saved too.
                dataAdapter.SaveEntityCollection(plannerObjectsToSave, false, true);
  
                if(eventResourceSetupToDelete!=null&& eventResourceSetupToDelete.Count > 0)
                {
                    dataAdapter.DeleteEntityCollection(eventResourceSetupToDelete);
                }

                dataAdapter.RefreshFieldMappings(OrganizationData.Current);

                tranScope.Complete();
            }

            return true;
        }

        public static bool SaveResourceObjects(IEntityCollection2 fieldMappingsToSave, IEntityCollection2 fieldMappingsToDelete)
        {
            using (MyTransactionScope tranScope = new MyTransactionScope())
            {
                using (G4DataAdapter dataAdapter = new G4DataAdapter())
                {
                    if (fieldMappingsToDelete != null && fieldMappingsToDelete.Count > 0)
                    {
                        // Collects the Object_ID of each mapping's Field, so every mapping must
                        // have its Field loaded; repeated IDs are harmless in the filter.
                        List<Guid> fieldIds = new List<Guid>();

                        foreach (FieldMappingEntity mappingItem in fieldMappingsToDelete)
                        {
                            fieldIds.Add(mappingItem.Field.Object_ID);
                        }

                        #region Delteing ER Event Setup
                         
                        EntityCollection<EventResourceSetupEntity> erSetupEntityCollection = new EntityCollection<EventResourceSetupEntity>();

                        RelationPredicateBucket erSetupFilter = new RelationPredicateBucket();
                        erSetupFilter.Relations.Add(EventResourceSetupEntity.Relations.FieldEntityUsingResourceFieldId);
                        // Joins setup rows to Field through ResourceFieldId and compares
                        // RelationObjectID with the list, which becomes an IN filter. For mappings
                        // on objects A and B, it matches setups whose resource field has
                        // RelationObjectID A or B.
                        erSetupFilter.PredicateExpression.Add(FieldFields.RelationObjectID == fieldIds);

                        dataAdapter.FetchEntityCollection(erSetupEntityCollection, erSetupFilter);

                        if (erSetupEntityCollection != null && erSetupEntityCollection.Count >0)
                        {
                            dataAdapter.DeleteEntityCollection(erSetupEntityCollection);
                        }
                        #endregion

                        // The mappings themselves are deleted only after their setup rows are
                        // gone.
                        dataAdapter.DeleteEntityCollection(fieldMappingsToDelete);
                    }

                    dataAdapter.SaveEntityCollection(fieldMappingsToSave, false, false);

                    dataAdapter.RefreshFieldMappings(OrganizationData.Current);
                }

                tranScope.Complete();
            }

            return true;
        }

        public static bool SaveTaskObjects(IEntityCollection2 fieldMappingsToSave, IEntityCollection2 fieldMappingsToDelete)
        {
            using (MyTransactionScope tranScope = new MyTransactionScope())
            {
                using (G4DataAdapter dataAdapter = new G4DataAdapter())
                {
                    if (fieldMappingsToDelete != null && fieldMappingsToDelete.Count > 0)
                    {
                        dataAdapter.DeleteEntityCollection(fieldMappingsToDelete);
                    }

                    dataAdapter.SaveEntityCollection(fieldMappingsToSave, false, false);

                    dataAdapter.RefreshFieldMappings(OrganizationData.Current);
                }

                tranScope.Complete();
            }
            return true;
        }
    }
}
