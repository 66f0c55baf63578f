namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DataChangeOffline_OfflineDB. </summary>
	public class DataChangeOffline_OfflineDBRelations
	{
		/// <summary>CTor</summary>
		public DataChangeOffline_OfflineDBRelations()
		{
		}

		/// <summary>Returns all IEntityRelation objects, which build the relations of the entity DataChangeOffline_OfflineDB</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// Each call builds fresh relation objects through the property getters, so callers may
			// modify the returned list and its relations without affecting other callers.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { DataChangeOfflineEntityUsingDataChangeOfflineID, OfflineDBEntityUsingOfflineDBID};
		}
				
		/// <summary>Returns a new IEntityRelation object, between DataChangeOfflineEntity and DataChangeOffline_OfflineDBEntity over the m:1 relation they have, using the relation between the fields: DataChangeOffline.ID - DataChangeOffline_OfflineDB.DataChangeOfflineID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DataChangeOfflineEntityUsingDataChangeOfflineID {
			get { 
                // The name "DataChangeOffline" is the navigator this relation maps to; the false
                // flag marks the relation as not weak.
                SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "DataChangeOffline", false);
                // Pairs the primary key on the one-side with the foreign key on this entity, so a
                // join produces DataChangeOffline.ID =
                // DataChangeOffline_OfflineDB.DataChangeOfflineID.
                relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.DataChangeOfflineFields.ID, SyteVio.G4Client.DAL.HelperClasses.DataChangeOffline_OfflineDBFields.DataChangeOfflineID);
                // The primary-key side is the related entity and the foreign-key side is this
                // entity; swapping the two names would attach the inheritance info to the wrong
                // end of the join.
                relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DataChangeOfflineEntity", false);
                relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DataChangeOffline_OfflineDBEntity", true);
                return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OfflineDBEntity and DataChangeOffline_OfflineDBEntity over the m:1 relation they have, using the relation between the fields: OfflineDB.ID - DataChangeOffline_OfflineDB.OfflineDBID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OfflineDBEntityUsingOfflineDBID {
			get { 
                // Same shape as the DataChangeOffline relation, but it resolves the "OfflineDB"
                // navigator; a new instance is created on every get.
                SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "OfflineDB", false);
                // The join condition is OfflineDB.ID = DataChangeOffline_OfflineDB.OfflineDBID, so
                // one row of this entity points to exactly one OfflineDB row.
                relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.OfflineDBFields.ID, SyteVio.G4Client.DAL.HelperClasses.DataChangeOffline_OfflineDBFields.OfflineDBID);
                relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OfflineDBEntity", false);
                relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DataChangeOffline_OfflineDBEntity", true);
                return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
	}
}
