namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MultiLookup. </summary>
	public class MultiLookupRelations
	{

		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="MultiLookupRelations"/> class.</summary>
		public MultiLookupRelations()
		{
		}

		#endregion

		#region Class Property Declarations

		/// <summary>Returns all relations of the entity using inheritance hierarchies. These relations are not used by a self service, however can be used to create a relation set outside the paths defined for this entity. Therefore it also contains relations defined in other entities which point to this entity.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list holds one new relation per property, in the order the properties are
			// declared; each call builds fresh objects, so callers may change them without
			// touching other lists.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { SectionLookupEntityUsingMultiLookupID, ObjectEntityUsingBaseObjectID };
		}

		/// <summary>Gets the relation object, used to navigate to the available related SectionLookup entities</summary>
		/// <returns>Relation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SectionLookupEntityUsingMultiLookupID
		{
			get
			{
				// One MultiLookup row to many SectionLookup rows; "SectionLookup" names the
				// navigator on this entity, and true marks this side as holding the primary key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SectionLookup", true);

				// The primary key field comes first and the foreign key second; swapping them
				// would invert the join.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.MultiLookupFields.ID, SyteVio.G4Client.DAL.HelperClasses.SectionLookupFields.MultiLookupID);

	
				// Passing true for the primary key side here and false for the foreign key side
				// matches the flag given to the constructor above.
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MultiLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SectionLookupEntity", false);

				return relation;
			}
		}

		/// <summary>Gets the relation object, used to navigate to the available related Object entities</summary>
		/// <returns>Relation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ObjectEntityUsingBaseObjectID
		{
			get
			{
				// Many MultiLookup rows point to one Object row through BaseObjectID; false says
				// this entity holds the foreign key, not the primary key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Object", false);

				// Object.ID is the primary key side even though this class describes MultiLookup,
				// so the pair still lists the primary key first.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.ObjectFields.ID, SyteVio.G4Client.DAL.HelperClasses.MultiLookupFields.BaseObjectID);

	
				// The flags are the reverse of the one-to-many case, since MultiLookup is now the
				// foreign key side.
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MultiLookupEntity", true);

				return relation;
			}
		}
		#endregion

		/// <summary>Returns a new IEntityRelation object, between MultiLookupEntity and the entity passed, which represents a subtype of MultiLookupEntity. Due to the fact that MultiLookupEntity doesn't have subtypes, this method always returns null.</summary>
		/// <param name="subTypeEntityName"></param>
		/// <returns>null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// MultiLookupEntity has no subtypes, so no name can match and callers must handle
			// null.
			return null;
		}

		/// <summary>Returns the relation between MultiLookupEntity and SuperTypeEntity for which MultiLookupEntity is a subtype. As MultiLookup doesn't have a supertype, this method returns always null.</summary>
		/// <returns>null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// With no supertype there is no hierarchy join to add.
			return null;
		}
	}
}
