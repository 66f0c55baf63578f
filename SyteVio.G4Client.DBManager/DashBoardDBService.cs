/*
 * Finds the chart components that are tied through reports to a given object, for use on
 * dashboards. Both queries keep only charts that have a report and join each chart to its report.
 * GetComponentsByReport reaches the object through the report's filter.
 * GetComponentsByFilterPrompt reaches it through report fields used as filter prompts.
 * GetDashBoardComponents uses the filter-prompt route.
 */
using System;
using System.ServiceModel;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DBManager.Workflow;
using SyteVio.G4Client.DAL.RelationClasses;

namespace SyteVio.G4Client.DBManager
{
    /// <summary>
    /// Dashboard Database Service
    /// </summary>
    public class DashBoardDBService
    {
        #region Public

        /// <summary>
        /// Gets the components by report.
        /// </summary>
        /// <param name="objectId">The object id.</param>
        internal static EntityCollection<ChartEntity> GetComponentsByReport(Guid objectId)
        {
            // Join path: chart to report to filter. A chart matches when its report's filter
            // belongs to objectId.
            EntityCollection<ChartEntity> components = new EntityCollection<ChartEntity>();
            
            RelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(ChartFields.ReportId != DBNull.Value);
            bucket.Relations.Add(ChartEntity.Relations.ReportEntityUsingReportId);
            bucket.Relations.Add(ReportEntity.Relations.FilterEntityUsingFilterID);
            // AddWithAnd means both conditions must hold: the chart has a report and the filter
            // points at the object.
            bucket.PredicateExpression.AddWithAnd(FilterFields.Object_ID == objectId);

            using (var adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(components, bucket);
            }

            return components;
        }

        /// <summary>
        /// Gets the components by filter prompt.
        /// </summary>
        /// <param name="objectId">The object id.</param>
        internal static EntityCollection<ChartEntity> GetComponentsByFilterPrompt(Guid objectId)
        {
            // Join path: chart to report to report field to field to object. Only report fields
            // whose FieldUsage equals the filter flag take part.
            EntityCollection<ChartEntity> components = new EntityCollection<ChartEntity>();
            
            RelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(ChartFields.ReportId != DBNull.Value);
            bucket.Relations.Add(ChartEntity.Relations.ReportEntityUsingReportId);
            bucket.Relations.Add(ReportEntity.Relations.ReportFieldEntityUsingReportID);
            bucket.Relations.Add(ReportFieldEntity.Relations.FieldEntityUsingFieldID);
            bucket.Relations.Add(FieldEntity.Relations.ObjectEntityUsingObject_ID);
            // This is an equality test, so only fields whose usage is exactly
            // ReportFieldFilterFlag match.
            bucket.PredicateExpression.Add(ReportFieldFields.FieldUsage == FieldUsage.ReportFieldFilterFlag);
            bucket.PredicateExpression.AddWithAnd(ObjectFields.ID == objectId);

            using (var adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(components, bucket);
            }

            return components;
        }


        #region Dashboard Refactoring 

        /// <summary>
        /// Gets the dash board components.
        /// </summary>
        /// <param name="objectId">The object id.</param>
        public static EntityCollection<ChartEntity> GetDashBoardComponents(Guid objectId)
        {
            // Dashboards use the filter-prompt query, so a chart shows up only when one of its
            // report's filter-prompt fields belongs to the object.
            return GetComponentsByFilterPrompt(objectId);
        }

        #endregion

        #endregion
    }
}
