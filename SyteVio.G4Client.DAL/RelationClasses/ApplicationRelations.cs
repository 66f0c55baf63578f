namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Application. </summary>
	public class ApplicationRelations
	{

		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="ApplicationRelations"/> class.</summary>
		public ApplicationRelations()
		{
		}

		#endregion

		#region Class Property Declarations

		/// <summary>Returns all relations of the entity using inheritance hierarchies. These relations are not used by a self service, however can be used to create a relation set outside the paths defined for this entity. Therefore it also contains relations defined in other entities which point to this entity.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Both entries are one-to-many relations from Application. The foreign key names
			// differ in case: ApplicationID and ApplicationId.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { ApplicationObjectEntityUsingApplicationID, ApplicationProfileEntityUsingApplicationId };
		}

		/// <summary>Gets the relation object, used to navigate to the available related ApplicationObject entities</summary>
		/// <returns>A navigator based on the relation with the identification: ApplicationObjectEntityUsingApplicationID</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApplicationObjectEntityUsingApplicationID
		{
			get
			{
				// One Application owns many ApplicationObject rows.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApplicationObject", true);

				// The foreign key field is ApplicationObjectFields.ApplicationID, with a capital
				// D.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.ApplicationFields.ID, SyteVio.G4Client.DAL.HelperClasses.ApplicationObjectFields.ApplicationID);

	
				// Application takes true as the primary key side; ApplicationObject takes false.
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationObjectEntity", false);

				return relation;
			}
		}

		/// <summary>Gets the relation object, used to navigate to the available related ApplicationProfile entities</summary>
		/// <returns>A navigator based on the relation with the identification: ApplicationProfileEntityUsingApplicationId</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApplicationProfileEntityUsingApplicationId
		{
			get
			{
				// One Application has many ApplicationProfile rows through
				// ApplicationProfileFields.ApplicationId, with a lower-case d.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApplicationProfile", true);

				// Application.ID is the primary key and comes first;
				// ApplicationProfile.ApplicationId is the foreign key.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.ApplicationFields.ID, SyteVio.G4Client.DAL.HelperClasses.ApplicationProfileFields.ApplicationId);

	
				// Application takes true as the primary key side; ApplicationProfile takes false.
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationProfileEntity", false);

				return relation;
			}
		}		
		#endregion

		/// <summary>Returns a new IEntityRelation object, between ApplicationEntity and the entity passed, which represents a subtype of ApplicationEntity. Due to the fact that ApplicationEntity doesn't have subtypes, this method always returns null.</summary>
		/// <param name="subTypeEntityName"></param>
		/// <returns>null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null because ApplicationEntity has no subtypes.
			return null;
		}

		/// <summary>Returns the relation between ApplicationEntity and SuperTypeEntity for which ApplicationEntity is a subtype. As Application doesn't have a supertype, this method returns always null.</summary>
		/// <returns>null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null because Application has no supertype.
			return null;
		}
	}
}
