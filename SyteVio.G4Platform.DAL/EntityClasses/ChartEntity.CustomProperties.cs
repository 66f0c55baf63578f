using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.RelationClasses;
using SyteVio.G4Platform.DAL;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>
	/// Partial Entity class which represents the entity 'Chart'. <br/><br/>
	/// </summary>
	public partial class ChartEntity : CommonEntityBase
	{
		#region Custom Methods
        /// <summary>
        /// Determines whether the original value of the specified field is null.
        /// </summary>
        /// <param name="fieldIndex">Index of the field.</param>
        /// <returns>
        ///   <c>true</c> if the original value of the field is null; otherwise, <c>false</c>.
        /// </returns>
		public bool TestOriginalFieldValueForNull(ChartFieldIndex fieldIndex)
		{
			// This checks the IsNull flag of the field object, not the current-value path that
			// TestCurrentFieldValueForNull uses.
			return this.Fields[(int)fieldIndex].IsNull;
		}
		

        /// <summary>
        /// Determines whether the current value of the specified field is null.
        /// </summary>
        /// <param name="fieldIndex">Index of the field.</param>
        /// <returns>
        ///   <c>true</c> if the current value of the field is null; otherwise, <c>false</c>.
        /// </returns>
		public bool TestCurrentFieldValueForNull(ChartFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}


		/// <summary>
		/// Gets the relation info specific for the DashboardChart instance.
		/// </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDashboardChart()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter matches DashboardChart rows whose ChartId equals this chart's ID. For a
			// new chart the ID may not have been set yet.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DashboardChartFields.ChartId, null, ComparisonOperator.Equal, this.ID));
			return bucket; 
		}
		
		
		/// <summary>
		/// Gets the relation info specific for the SectionChart instance.
		/// </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoSectionChart()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SectionChartFields.ChartId, null, ComparisonOperator.Equal, this.ID));
			return bucket; 
		}
		
		
		/// <summary>
		/// Gets the relation info specific for the Report instance.
		/// </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoReport()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses this chart's ReportId, so it points to the report stored in the FK
			// field, not to the Report object in memory.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ReportFields.ID, null, ComparisonOperator.Equal, this.ReportId));
			return bucket; 
		}
		
		/// <summary>
		/// Creates the entity fields object for this entity type.
		/// </summary>
		/// <returns>A fresh IEntityFields object which is ready for use by this entity</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// A fresh fields object is built for each call, so instances never share field state.
			return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.ChartEntity);
		}

		/// <summary>
		/// Creates a new TypeDefaultValue instance
		/// </summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary> Creates a new entity factory instance of the found factory for this entity
		/// </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ChartEntityFactory));
		}
	
		/// <summary> Adds the member entity collections to the collectionsQueue
		/// </summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of items in the queue must match GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue: the base first, then DashboardChart, then
			// SectionChart. Null entries are enqueued as well.
			collectionsQueue.Enqueue(_dashboardChart);
			collectionsQueue.Enqueue(_sectionChart);
		}

		/// <summary> Gets the member entity collections from the collectionsQueue
		/// </summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Items are dequeued in the order they were added; changing the order would put the
			// wrong collection type into a field and make the cast throw.
			_dashboardChart = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DashboardChartEntity>)collectionsQueue.Dequeue();
			_sectionChart = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SectionChartEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether the entity has populated member collections
		/// </summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// This counts as populated as soon as a collection object exists, even if it is empty.
			if(_dashboardChart!=null)
			{
				return true;
			}
			if(_sectionChart!=null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue, creating a collection for each entry in requiredQueue that is set
		/// </summary>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is read from requiredQueue for each collection, in the same order; if the
			// flag is false, null is queued.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DashboardChartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DashboardChartEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SectionChartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SectionChartEntityFactory))) : null);
		}

		/// <summary>
		/// Gets all related data objects, stored in member variables of this entity.
		/// </summary>
		/// <returns>Dictionary with per name the related data object or the collection of related data objects</returns>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			
			// The collections are returned as they are stored, so an unread collection shows up as
			// null here.
			toReturn.Add("Report", _report);
			toReturn.Add("DashboardChart", _dashboardChart);
			toReturn.Add("SectionChart", _sectionChart);
			return toReturn;
		}
		#endregion
	}
}
