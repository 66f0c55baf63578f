namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ObjectSharing. </summary>
	public class ObjectSharingRelations
	{
		/// <summary>CTor</summary>
		public ObjectSharingRelations()
		{
		}

		/// <summary>Gets all relations of the ObjectSharingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() 
		{
			// Each call builds a fresh list and fresh relation objects, so callers may alter the
			// returned list or its relations without affecting later calls.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.ObjectEntityUsingObjectSharingId);
			return relations;
		}
		

		/// <summary>Returns a new IEntityRelation object, between ObjectSharingEntity and ObjectEntity over the 1:n relation they have, using the relation between the fields:
		/// ObjectSharing.Id - Object.ObjectSharingId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ObjectEntityUsingObjectSharingId
		{
			get	
			{
				// The third argument is true here because ObjectSharing holds the primary key side
				// of this 1:n link; "Object" is the name under which the related ObjectEntity is
				// reached.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Object", true);

				// The pair is given primary key field first, then foreign key field:
				// ObjectSharing.ID matches Object.ObjectSharingId. Swapping them would invert the
				// join.
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.ObjectSharingFields.ID, SyteVio.G4Platform.DAL.HelperClasses.ObjectFields.ObjectSharingId);
				// The true flag marks ObjectSharingEntity as the primary key side when inheritance
				// info is looked up; the entity name strings must match the names the provider
				// knows.
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectSharingEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", false);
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
			// No subtype hierarchy exists for this entity, so null is returned for every name,
			// including null or empty.
			return null;
		}

		/// <summary>Gets the hierarchy relations with the supertype, if the entity of this type is a subtype in a type hierarchy and
		/// fetching of the supertype data is required. If there is no supertype in the hierarchy, null is returned</summary>
		/// <returns>If a supertype to this type exists and must be joined to this type, a new SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation instance containing all relations to the supertype in the hierarchy, otherwise null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// ObjectSharing has no supertype, so no supertype join is ever added.
			return null;
		}

		#endregion
	}
}
