using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: OfflineDB. </summary>
	public class OfflineDBRelations
	{
		/// <summary> CTor</summary>
		public OfflineDBRelations()
		{
		}

		/// <summary>Creates all known relations of this entity in a list for convenience.</summary>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// OfflineDB reaches DataChangeOffline only through the DataChangeOffline_OfflineDB
			// link entity. DataChangeOfflineRelations has the matching other half.
			return new System.Collections.Generic.List<IEntityRelation>() {DataChangeOffline_OfflineDBEntityUsingOfflineDBID};
		}
		
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between OfflineDBEntity and DataChangeOffline_OfflineDBEntity over the 1:n relation they have, using the relation between the fields: OfflineDB.Id - DataChangeOffline_OfflineDB.OfflineDBID</summary>
		public virtual IEntityRelation DataChangeOffline_OfflineDBEntityUsingOfflineDBID
		{
			get
			{
				// True marks OfflineDB as the primary key side, referenced by the link entity's
				// OfflineDBID.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DataChangeOffline_OfflineDB", true);
				// The primary key field comes first and the link entity's foreign key second.
				relation.AddEntityFieldPair(OfflineDBFields.ID, DataChangeOffline_OfflineDBFields.OfflineDBID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OfflineDBEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DataChangeOffline_OfflineDBEntity", false);
				return relation;
			}
		}
		#endregion

		/// <summary>Creates a IEntityRelation object which represents the relation with the subtype indicated. If subTypeEntityName is empty, if the relation is not defined in this factory for the subtype specified or the entity is not a supertype, it will return null.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no subtype, so the result is always null.
			return null;
		}

		/// <summary>Creates a IEntityRelation object which represents the relation with the supertype indicated. If this entity isn't a subtype or the relation is not defined in this factory it will return null.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so the result is always null.
			return null;
		}
	}
}
