namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ViewProfile. </summary>
	public class ViewProfileRelations
	{
		/// <summary>CTor</summary>
		public ViewProfileRelations()
		{
		}

		/// <summary>Gets all relations of the ViewProfileEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The relations are listed Profile first, then View.
			toReturn.Add(this.ProfileEntityUsingProfileID);
			toReturn.Add(this.ViewEntityUsingViewID);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ViewProfileEntity and ProfileEntity over the m:1 relation they have, using the relation between the fields:
		/// ViewProfile.ProfileID - Profile.ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ProfileEntityUsingProfileID
		{
			get
			{
				// A new relation is built per access. The "Profile" name is the property on the
				// ViewProfile side, and false marks the relation as not hidden.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Profile", false);
				// The Profile.ID primary key is given first and the ViewProfile.ProfileID foreign
				// key second. Reversing them would invert the join.
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.ProfileFields.ID, SyteVio.G4Platform.DAL.HelperClasses.ViewProfileFields.ProfileID);
				// Inheritance info lets joins include type filters if either entity takes part in
				// a hierarchy. The boolean tells the provider which side of the relation the
				// entity is on.
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ViewProfileEntity", true);	
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ViewProfileEntity and ViewEntity over the m:1 relation they have, using the relation between the fields:
		/// ViewProfile.ViewID - View.ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ViewEntityUsingViewID
		{
			get
			{
				// The relation is built the same way as ProfileEntityUsingProfileID, here with the
				// foreign key ViewProfile.ViewID pointing to the primary key View.ID.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "View", false);
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.ViewFields.ID, SyteVio.G4Platform.DAL.HelperClasses.ViewProfileFields.ViewID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ViewEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ViewProfileEntity", true);	
				return relation;
			}
		}

#region Included Code

#endregion

#region Constructor Get SubType or SuperType relations

		/// <summary>
		/// Returns null, as this entity doesn't have subtype-entities in an inheritance hierarchy.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// ViewProfile has no subtypes, so every name yields null.
			return null;
		}
		
		/// <summary>
		/// Returns null, as this entity doesn't have a supertype-entity.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so callers must handle null.
			return null;
		}

		#endregion
	}
}
