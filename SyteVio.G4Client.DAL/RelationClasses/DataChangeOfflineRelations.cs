using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DataChangeOffline. </summary>
	public class DataChangeOfflineRelations
	{
		/// <summary> CTor</summary>
		public DataChangeOfflineRelations()
		{
		}

		/// <summary>Creates all known relations of this entity in a list for convenience.</summary>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// This is the other half of the OfflineDB link. DataChangeOffline reaches OfflineDB
			// only through DataChangeOffline_OfflineDB.
			return new System.Collections.Generic.List<IEntityRelation>() {DataChangeOffline_OfflineDBEntityUsingDataChangeOfflineID};
		}
		
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between DataChangeOfflineEntity and DataChangeOffline_OfflineDBEntity over the 1:n relation they have, using the relation between the fields: DataChangeOffline.Id - DataChangeOffline_OfflineDB.DataChangeOfflineID</summary>
		public virtual IEntityRelation DataChangeOffline_OfflineDBEntityUsingDataChangeOfflineID
		{
			get
			{
				// True marks DataChangeOffline as the primary key side, referenced through
				// DataChangeOfflineID.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DataChangeOffline_OfflineDB", true);
				// The primary key field comes first and the link entity's foreign key second.
				relation.AddEntityFieldPair(DataChangeOfflineFields.ID, DataChangeOffline_OfflineDBFields.DataChangeOfflineID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DataChangeOfflineEntity", true);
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
