namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FieldType. </summary>
	public class FieldTypeRelations
	{

		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="FieldTypeRelations"/> class.</summary>
		public FieldTypeRelations()
		{
		}

		#endregion

		#region Class Property Declarations

		/// <summary>Returns all relations of the entity using inheritance hierarchies. These relations are not used by a self service, however can be used to create a relation set outside the paths defined for this entity. Therefore it also contains relations defined in other entities which point to this entity.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Both entries are one-to-many relations from FieldType out to the rows that hold a
			// FieldTypeId.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { FunctionParameterEntityUsingFieldTypeId, TemplateTagFieldTypeEntityUsingFieldTypeId };
		}

		/// <summary>Gets the relation object, used to navigate to the available related FunctionParameter entities</summary>
		/// <returns>A navigator based on the relation with the identification: FunctionParameterEntityUsingFieldTypeId</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FunctionParameterEntityUsingFieldTypeId
		{
			get
			{
				// The navigator name is String.Empty, unlike the named relations elsewhere, so
				// FieldType gets no named navigator for this relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, System.String.Empty, true);

				// One FieldType can be used by many FunctionParameter rows.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.FieldTypeFields.ID, SyteVio.G4Client.DAL.HelperClasses.FunctionParameterFields.FieldTypeId);

	
				// FieldType holds the primary key and gets true; FunctionParameter gets false.
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionParameterEntity", false);

				return relation;
			}
		}

		/// <summary>Gets the relation object, used to navigate to the available related TemplateTagFieldType entities</summary>
		/// <returns>A navigator based on the relation with the identification: TemplateTagFieldTypeEntityUsingFieldTypeId</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TemplateTagFieldTypeEntityUsingFieldTypeId
		{
			get
			{
				// This relation also has no navigator name, the same as the FunctionParameter
				// relation above.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, System.String.Empty, true);

				// One FieldType can be used by many TemplateTagFieldType rows through their
				// FieldTypeId.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.FieldTypeFields.ID, SyteVio.G4Client.DAL.HelperClasses.TemplateTagFieldTypeFields.FieldTypeId);

	
				// Same flag pattern as the FunctionParameter relation, with FieldType on the
				// primary key side.
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateTagFieldTypeEntity", false);

				return relation;
			}
		}		
		#endregion

		/// <summary>Returns a new IEntityRelation object, between FieldTypeEntity and the entity passed, which represents a subtype of FieldTypeEntity. Due to the fact that FieldTypeEntity doesn't have subtypes, this method always returns null.</summary>
		/// <param name="subTypeEntityName"></param>
		/// <returns>null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null because FieldTypeEntity has no subtypes.
			return null;
		}

		/// <summary>Returns the relation between FieldTypeEntity and SuperTypeEntity for which FieldTypeEntity is a subtype. As FieldType doesn't have a supertype, this method returns always null.</summary>
		/// <returns>null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null because FieldType has no supertype.
			return null;
		}
	}
}
