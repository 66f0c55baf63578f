namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EventResourceSetup. </summary>
	public class EventResourceSetupRelations
	{
		/// <summary>CTor</summary>
		public EventResourceSetupRelations()
		{
		}

		#region Class Property Declarations

		/// <summary>Returns all relations of the entity using inheritance hierarchies. These relations are not used by a self service, however can be used to create a relation set outside the paths defined for this entity. Therefore it also contains relations defined in other entities which point to this entity.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// EventResourceSetup has only many-to-one relations, to Field and to PlannerObject.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { FieldEntityUsingResourceFieldId, PlannerObjectEntityUsingPlannerObjectId };
		}

		/// <summary>Gets the relation object, used to navigate to the available related Field entities</summary>
		/// <returns>A navigator based on the relation with the identification: FieldEntityUsingResourceFieldId</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FieldEntityUsingResourceFieldId
		{
			get
			{
				// The navigator is named "Field", but the foreign key column is ResourceFieldId,
				// not FieldId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Field", false);

				// FieldFields.ID is the primary key side; EventResourceSetup holds the foreign
				// key.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.FieldFields.ID, SyteVio.G4Client.DAL.HelperClasses.EventResourceSetupFields.ResourceFieldId);

	
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				// EventResourceSetup takes true because it is the entity this class describes, on
				// the foreign key side.
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EventResourceSetupEntity", true);

				return relation;
			}
		}

		/// <summary>Gets the relation object, used to navigate to the available related PlannerObject entities</summary>
		/// <returns>A navigator based on the relation with the identification: PlannerObjectEntityUsingPlannerObjectId</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PlannerObjectEntityUsingPlannerObjectId
		{
			get
			{
				// Each setup row points to one PlannerObject through PlannerObjectId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PlannerObject", false);

				// PlannerObjectFields.ID is the primary key side; EventResourceSetup holds the
				// foreign key.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.PlannerObjectFields.ID, SyteVio.G4Client.DAL.HelperClasses.EventResourceSetupFields.PlannerObjectId);

	
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PlannerObjectEntity", false);
				// Same flag pattern as the Field relation: EventResourceSetup takes true.
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EventResourceSetupEntity", true);

				return relation;
			}
		}		
		#endregion

		/// <summary>Returns a new IEntityRelation object, between EventResourceSetupEntity and the entity passed, which represents a subtype of EventResourceSetupEntity. Due to the fact that EventResourceSetupEntity doesn't have subtypes, this method always returns null.</summary>
		/// <param name="subTypeEntityName"></param>
		/// <returns>null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null because EventResourceSetupEntity has no subtypes.
			return null;
		}

		/// <summary>Returns the relation between EventResourceSetupEntity and SuperTypeEntity for which EventResourceSetupEntity is a subtype. As EventResourceSetup doesn't have a supertype, this method returns always null.</summary>
		/// <returns>null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null because EventResourceSetup has no supertype.
			return null;
		}
	}
}
