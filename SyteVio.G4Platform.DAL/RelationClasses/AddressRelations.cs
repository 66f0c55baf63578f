namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Address. </summary>
	public class AddressRelations
	{
		/// <summary>CTor</summary>
		public AddressRelations()
		{
		}

		/// <summary>Gets all relations of the AddressEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() 
		{
			// Both relations are 1:n, with Address holding the primary key that locations and
			// organizations reference.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.LocationEntityUsingAddress);
			relations.Add(this.OrganizationEntityUsingAddressID);
			return relations;
		}
		

		/// <summary>Returns a new IEntityRelation object, between AddressEntity and LocationEntity over the 1:n relation they have, using the relation between the fields:
		/// Address.ID - Location.Address
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation LocationEntityUsingAddress
		{
			get	
			{
				// Location names its foreign key field Address with no ID suffix; the field pair
				// below still joins on Address.ID.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Location", true);

				// Address.ID is the primary key and Location.Address the foreign key, so one
				// address can be shared by many locations.
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.AddressFields.ID, SyteVio.G4Platform.DAL.HelperClasses.LocationFields.Address);
				// True marks AddressEntity as the PK side; LocationEntity is looked up with false
				// as the FK side.
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AddressEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AddressEntity and OrganizationEntity over the 1:n relation they have, using the relation between the fields:
		/// Address.ID - Organization.AddressID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrganizationEntityUsingAddressID
		{
			get	
			{
				// Organizations reference an address through AddressID in the same 1:n pattern, so
				// many organizations may share one address.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Organization", true);

				// Address.ID is the primary key and Organization.AddressID the foreign key.
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.AddressFields.ID, SyteVio.G4Platform.DAL.HelperClasses.OrganizationFields.AddressID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AddressEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrganizationEntity", false);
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
			// Address has no subtypes, so null is always returned.
			return null;
		}

		/// <summary>Gets the hierarchy relations with the supertype, if the entity of this type is a subtype in a type hierarchy and
		/// fetching of the supertype data is required. If there is no supertype in the hierarchy, null is returned</summary>
		/// <returns>If a supertype to this type exists and must be joined to this type, a new SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation instance containing all relations to the supertype in the hierarchy, otherwise null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Address has no supertype, so no supertype join is added.
			return null;
		}

		#endregion
	}
}
