namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: HomePage. </summary>
	public class HomePageRelations
	{

		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="HomePageRelations"/> class.</summary>
		public HomePageRelations()
		{
		}

		#endregion

		#region Class Property Declarations

		/// <summary>Returns all relations of the entity using inheritance hierarchies. These relations are not used by a self service, however can be used to create a relation set outside the paths defined for this entity. Therefore it also contains relations defined in other entities which point to this entity.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Holds both the outgoing one-to-many to HomePageComponent and the many-to-one to
			// User, each built afresh on every call.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { HomePageComponentEntityUsingHomePageId, UserEntityUsingUserId };
		}

		/// <summary>Gets the relation object, used to navigate to the available related HomePageComponent entities</summary>
		/// <returns>A navigator based on the relation with the identification: HomePageComponentEntityUsingHomePageId</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HomePageComponentEntityUsingHomePageId
		{
			get
			{
				// One home page owns many components through HomePageComponent.HomePageId; true
				// marks HomePage as the primary key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HomePageComponent", true);

				// This is the same field pair as
				// HomePageComponentRelations.HomePageEntityUsingHomePageId, seen from the other
				// end.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.HomePageFields.ID, SyteVio.G4Client.DAL.HelperClasses.HomePageComponentFields.HomePageId);

	
				// The true flag belongs to HomePage because it is the primary key side in this
				// direction.
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HomePageEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HomePageComponentEntity", false);

				return relation;
			}
		}

		/// <summary>Gets the relation object, used to navigate to the available related User entities</summary>
		/// <returns>A navigator based on the relation with the identification: UserEntityUsingUserId</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserEntityUsingUserId
		{
			get
			{
				// Each home page belongs to one user through HomePage.UserId; "User" is the
				// navigator name on HomePage.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "User", false);

				// UserFields.ID is listed first as the primary key even though this is a
				// many-to-one.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.UserFields.ID, SyteVio.G4Client.DAL.HelperClasses.HomePageFields.UserId);

	
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				// HomePage gets true here because it is the entity this relation class describes,
				// on the foreign key side.
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HomePageEntity", true);

				return relation;
			}
		}		
		#endregion

		/// <summary>Returns a new IEntityRelation object, between HomePageEntity and the entity passed, which represents a subtype of HomePageEntity. Due to the fact that HomePageEntity doesn't have subtypes, this method always returns null.</summary>
		/// <param name="subTypeEntityName"></param>
		/// <returns>null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null because HomePageEntity has no subtypes.
			return null;
		}

		/// <summary>Returns the relation between HomePageEntity and SuperTypeEntity for which HomePageEntity is a subtype. As HomePage doesn't have a supertype, this method returns always null.</summary>
		/// <returns>null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null because HomePage has no supertype.
			return null;
		}
	}
}
