namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: HomePageComponent. </summary>
	public class HomePageComponentRelations
	{
		/// <summary>CTor</summary>
		public HomePageComponentRelations()
		{
		}

		#region Class Property Declarations

		/// <summary>Returns all relations of the entity using inheritance hierarchies. These relations are not used by a self service, however can be used to create a relation set outside the paths defined for this entity. Therefore it also contains relations defined in other entities which point to this entity.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// One outgoing one-to-many and two many-to-one relations;
			// HomePageEntityUsingHomePageId mirrors
			// HomePageRelations.HomePageComponentEntityUsingHomePageId.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { HomePageComponentValueEntityUsingHomePageComponentId, ComponentEntityUsingComponentId, HomePageEntityUsingHomePageId };
		}

		/// <summary>Gets the relation object, used to navigate to the available related HomePageComponentValue entities</summary>
		/// <returns>A navigator based on the relation with the identification: HomePageComponentValueEntityUsingHomePageComponentId</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HomePageComponentValueEntityUsingHomePageComponentId
		{
			get
			{
				// Each component placement owns many HomePageComponentValue rows through their
				// HomePageComponentId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HomePageComponentValue", true);

				// The primary key on HomePageComponent is joined to the foreign key on the value
				// rows, the primary key first.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.HomePageComponentFields.ID, SyteVio.G4Client.DAL.HelperClasses.HomePageComponentValueFields.HomePageComponentId);

	
				// true falls on HomePageComponent here because it is the primary key side of this
				// one-to-many.
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HomePageComponentEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HomePageComponentValueEntity", false);

				return relation;
			}
		}

		/// <summary>Gets the relation object, used to navigate to the available related Component entities</summary>
		/// <returns>A navigator based on the relation with the identification: ComponentEntityUsingComponentId</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ComponentEntityUsingComponentId
		{
			get
			{
				// Many placements share one Component row through ComponentId, so
				// HomePageComponent is the foreign key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Component", false);

				// ComponentFields.ID is the primary key and so comes first in the pair.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.ComponentFields.ID, SyteVio.G4Client.DAL.HelperClasses.HomePageComponentFields.ComponentId);

	
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ComponentEntity", false);
				// HomePageComponent carries the true flag on the foreign key side because it is
				// the entity this class describes.
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HomePageComponentEntity", true);

				return relation;
			}
		}

		/// <summary>Gets the relation object, used to navigate to the available related HomePage entities</summary>
		/// <returns>A navigator based on the relation with the identification: HomePageEntityUsingHomePageId</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HomePageEntityUsingHomePageId
		{
			get
			{
				// The reverse of the HomePage one-to-many; both sides use the same field pair, so
				// a change to one should be matched in the other.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "HomePage", false);

				// The same field pair as the one-to-many in HomePageRelations, with the primary
				// key listed first.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.HomePageFields.ID, SyteVio.G4Client.DAL.HelperClasses.HomePageComponentFields.HomePageId);

	
				// HomePage gets false here although it gets true in HomePageRelations, because the
				// flag follows the entity this class describes.
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HomePageEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HomePageComponentEntity", true);

				return relation;
			}
		}		
		#endregion

		/// <summary>Returns a new IEntityRelation object, between HomePageComponentEntity and the entity passed, which represents a subtype of HomePageComponentEntity. Due to the fact that HomePageComponentEntity doesn't have subtypes, this method always returns null.</summary>
		/// <param name="subTypeEntityName"></param>
		/// <returns>null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null because HomePageComponentEntity has no subtypes.
			return null;
		}

		/// <summary>Returns the relation between HomePageComponentEntity and SuperTypeEntity for which HomePageComponentEntity is a subtype. As HomePageComponent doesn't have a supertype, this method returns always null.</summary>
		/// <returns>null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null because HomePageComponent has no supertype.
			return null;
		}
	}
}
