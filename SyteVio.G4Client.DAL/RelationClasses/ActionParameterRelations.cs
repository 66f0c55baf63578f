namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ActionParameter. </summary>
	public class ActionParameterRelations
	{
		/// <summary>CTor</summary>
		public ActionParameterRelations()
		{
		}

		#region Class Property Declarations

		/// <summary>Returns all relations of the entity using inheritance hierarchies. These relations are not used by a self service, however can be used to create a relation set outside the paths defined for this entity. Therefore it also contains relations defined in other entities which point to this entity.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// ActionParameter has only many-to-one relations, to Action and to Object.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { ActionEntityUsingActionID, ObjectEntityUsingObjectID };
		}

		/// <summary>Gets the relation object, used to navigate to the available related Action entities</summary>
		/// <returns>A navigator based on the relation with the identification: ActionEntityUsingActionID</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ActionEntityUsingActionID
		{
			get
			{
				// Each parameter belongs to one Action through ActionID.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Action", false);

				// ActionFields.ID is the primary key side and comes first; ActionParameter holds
				// the foreign key.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.ActionFields.ID, SyteVio.G4Client.DAL.HelperClasses.ActionParameterFields.ActionID);

	
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ActionEntity", false);
				// ActionParameter takes true on the foreign key side because it is the entity this
				// class describes.
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ActionParameterEntity", true);

				return relation;
			}
		}

		/// <summary>Gets the relation object, used to navigate to the available related Object entities</summary>
		/// <returns>A navigator based on the relation with the identification: ObjectEntityUsingObjectID</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ObjectEntityUsingObjectID
		{
			get
			{
				// The parameter may point to one Object through ObjectID; the same Object relation
				// shape appears in MultiLookupRelations with BaseObjectID.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Object", false);

				// ObjectFields.ID is the primary key and comes first; ActionParameter.ObjectID is
				// the foreign key.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.ObjectFields.ID, SyteVio.G4Client.DAL.HelperClasses.ActionParameterFields.ObjectID);

	
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", false);
				// Same flag pattern as the Action relation: ActionParameter takes true.
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ActionParameterEntity", true);

				return relation;
			}
		}		
		#endregion

		/// <summary>Returns a new IEntityRelation object, between ActionParameterEntity and the entity passed, which represents a subtype of ActionParameterEntity. Due to the fact that ActionParameterEntity doesn't have subtypes, this method always returns null.</summary>
		/// <param name="subTypeEntityName"></param>
		/// <returns>null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null because ActionParameterEntity has no subtypes.
			return null;
		}

		/// <summary>Returns the relation between ActionParameterEntity and SuperTypeEntity for which ActionParameterEntity is a subtype. As ActionParameter doesn't have a supertype, this method returns always null.</summary>
		/// <returns>null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null because ActionParameter has no supertype.
			return null;
		}
	}
}
