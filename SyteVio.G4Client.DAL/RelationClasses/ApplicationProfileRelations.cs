namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ApplicationProfile. </summary>
	public class ApplicationProfileRelations
	{
		/// <summary>CTor</summary>
		public ApplicationProfileRelations()
		{
		}
		
		/// <summary>Gets all relations of the ApplicationProfileEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// ApplicationProfile holds both foreign keys and links two parents, Application and
			// Profile, each through an m:1 relation.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()	{ApplicationEntityUsingApplicationId, ProfileEntityUsingProfileId};
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApplicationProfileEntity and ApplicationEntity over the m:1 relation they have, using the relation between the fields: Application.ID - ApplicationProfile.ApplicationId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApplicationEntityUsingApplicationId  
		{
			get
			{
				// The false flag shows that ApplicationProfile, the start entity, is the FK side
				// of this join.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Application", false);
				// ApplicationProfile.ApplicationId joins to Application.ID, with the PK field
				// given first.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.ApplicationFields.ID, SyteVio.G4Client.DAL.HelperClasses.ApplicationProfileFields.ApplicationId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationProfileEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ApplicationProfileEntity and ProfileEntity over the m:1 relation they have, using the relation between the fields: Profile.ID - ApplicationProfile.ProfileId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ProfileEntityUsingProfileId  
		{
			get
			{
				// This join is built the same way as the Application relation but goes through
				// ProfileId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Profile", false);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.ProfileFields.ID, SyteVio.G4Client.DAL.HelperClasses.ApplicationProfileFields.ProfileId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", false);
				// The true flag belongs to the start entity, the FK side, as in the Application
				// relation.
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationProfileEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the inheritance relation for the type of hierarchy used for the entity ApplicationProfile. If the entity doesn't have an inheritance relation, it returns null.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) 
		{
			// No subtype relations exist for ApplicationProfile, so null is returned for every
			// name.
			return null;
		}

		/// <summary>Gets the super type relation for this entity.</summary>
		/// <returns>null, if this entity doesn't have a super type, otherwise the relation to the supertype.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
