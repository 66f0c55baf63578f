namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FilterProfile. </summary>
	public class FilterProfileRelations
	{
		/// <summary>CTor</summary>
		public FilterProfileRelations()
		{
		}

		/// <summary>Gets all relations of the FilterProfileEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() 
		{
			// Both relations are m:1, so each FilterProfile row points to exactly one Filter and
			// one Profile; the entity acts as a link between the two.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.FilterEntityUsingFilterID);
			relations.Add(this.ProfileEntityUsingProfileID);
			return relations;
		}
		

		/// <summary>Returns a new IEntityRelation object, between FilterProfileEntity and FilterEntity over the m:1 relation they have, using the relation between the fields:
		/// FilterProfile.FilterID - Filter.ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FilterEntityUsingFilterID
		{
			get	
			{
				// FilterProfile holds the foreign key, so the flag is false. This is the reverse
				// of FilterRelations.FilterProfileEntityUsingFilterID.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Filter", false);

				// Filter.ID is the primary key field and FilterProfile.FilterID the foreign key;
				// the same field pair appears, in the same order, in the 1:n relation on Filter.
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.FilterFields.ID, SyteVio.G4Platform.DAL.HelperClasses.FilterProfileFields.FilterID);
				// Filter is looked up as PK side (false) and FilterProfile as FK side (true).
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterProfileEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FilterProfileEntity and ProfileEntity over the m:1 relation they have, using the relation between the fields:
		/// FilterProfile.ProfileID - Profile.ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ProfileEntityUsingProfileID
		{
			get	
			{
				// The Profile link has the same m:1 shape; "Profile" is the name under which the
				// related entity is reached.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Profile", false);

				// Profile.ID is the primary key field and FilterProfile.ProfileID the foreign key.
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.ProfileFields.ID, SyteVio.G4Platform.DAL.HelperClasses.FilterProfileFields.ProfileID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterProfileEntity", true);
				return relation;
			}
		}

		#region Included code
		
		/// <summary>Gets the hierarchy relation with the entity of type subTypeEntityName specified, if the entity of this
		/// type participates in a subtype hierarchy. If it doesn't participate in a subtype hierarchy, null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>If a subtype hierarchy is defined, a new SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation instance containing the sub type hierarchy. otherwise null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype hierarchy, so null is returned for any name.
			return null;
		}

		/// <summary>Gets the hierarchy relations with the supertype, if the entity of this type is a subtype in a type hierarchy and
		/// fetching of the supertype data is required. If there is no supertype in the hierarchy, null is returned</summary>
		/// <returns>If a supertype to this type exists and must be joined to this type, a new SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation instance containing all relations to the supertype in the hierarchy, otherwise null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// No supertype, so null is returned.
			return null;
		}

		#endregion
	}
}
