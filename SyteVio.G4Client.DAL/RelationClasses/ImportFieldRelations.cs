using System.Collections.Generic;
using System.Data.SqlClient;

using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ImportField. </summary>
	public class ImportFieldRelations
	{
		/// <summary>all relations of the type 'ImportFieldEntity'</summary>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// Built fresh on each call: two 1:n relations where ImportField is the primary-key
			// side, then two m:1 relations where it holds the foreign keys.
			return new List<IEntityRelation>()
			{
				this.ImportFilterEntityUsingImportMapFieldId,
				this.ImportTranslationEntityUsingImportMapFieldId,
				this.FieldEntityUsingFieldId,
				this.ImportMapEntityUsingImportMapId			};
		}

		
		#region Class Property Declarations
		/// <summary>Returns the relation object to be used in joins between 'ImportFieldEntity' and 'ImportFilterEntity' over the 1:n relation they have, using the relation between the fields: 'ImportField.ID - ImportFilter.ImportMapFieldId'.</summary>
		public virtual IEntityRelation ImportFilterEntityUsingImportMapFieldId
		{
			// Every read creates a new relation instance. Nothing is cached or shared between
			// reads.
			get
			{
				// True marks ImportFieldEntity as the primary-key side. One ImportField has many
				// ImportFilters.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ImportFilter", true);
				// The foreign-key column is named ImportMapFieldId, yet it pairs with
				// ImportField.ID, not ImportMap.ID. Don't confuse it with ImportField.ImportMapId
				// below.
				relation.AddEntityFieldPair(ImportFieldFields.ID, ImportFilterFields.ImportMapFieldId);
				// ImportFieldEntity always gets true, whichever key side it is on. The other
				// entity gets false.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ImportFieldEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ImportFilterEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the relation object to be used in joins between 'ImportFieldEntity' and 'ImportTranslationEntity' over the 1:n relation they have, using the relation between the fields: 'ImportField.ID - ImportTranslation.ImportMapFieldId'.</summary>
		public virtual IEntityRelation ImportTranslationEntityUsingImportMapFieldId
		{
			get
			{
				// One ImportField has many ImportTranslations, joined through the same
				// ImportMapFieldId naming as the filters.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ImportTranslation", true);
				relation.AddEntityFieldPair(ImportFieldFields.ID, ImportTranslationFields.ImportMapFieldId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ImportFieldEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ImportTranslationEntity", false);
				return relation;
			}
		}
		/// <summary>Returns the relation object to be used in joins between 'ImportFieldEntity' and 'FieldEntity' over the m:1 relation they have, using the relation between the fields: 'Field.ID - ImportField.FieldId'.</summary>
		public virtual IEntityRelation FieldEntityUsingFieldId
		{
			get
			{
				// False marks ImportFieldEntity as the foreign-key side. Each ImportField points
				// at one Field through FieldId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Field", false);
				// Field.ID is the primary key, listed first, and ImportField.FieldId the foreign
				// key, second.
				relation.AddEntityFieldPair(FieldFields.ID, ImportFieldFields.FieldId);
				// FieldEntity gets false here, while ImportFieldEntity, now the foreign-key side,
				// still gets true.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ImportFieldEntity", true);
				return relation;
			}
		}
		/// <summary>Returns the relation object to be used in joins between 'ImportFieldEntity' and 'ImportMapEntity' over the m:1 relation they have, using the relation between the fields: 'ImportMap.ID - ImportField.ImportMapId'.</summary>
		public virtual IEntityRelation ImportMapEntityUsingImportMapId
		{
			get
			{
				// Each ImportField belongs to one ImportMap through ImportMapId. This is the
				// column the ImportMapFieldId columns above must not be mixed up with.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ImportMap", false);
				relation.AddEntityFieldPair(ImportMapFields.ID, ImportFieldFields.ImportMapId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ImportMapEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ImportFieldEntity", true);
				return relation;
			}
		}

		#endregion
		#region Custom Property Declarations
		/// <summary>Returns the IEntityRelation object between ImportFieldEntity and the specified subtype entity, or null as ImportFieldEntity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// An empty switch: any name, including null, reaches default and ends with null.
			switch(subTypeEntityName)
			{
				default:
					break;
			}
			return null;
		}
		/// <summary>Returns the IEntityRelation object between ImportFieldEntity and its supertype, or null as ImportFieldEntity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null. ImportFieldEntity has no supertype in the shown code.
			return null;
		}
		#endregion
	}
}
