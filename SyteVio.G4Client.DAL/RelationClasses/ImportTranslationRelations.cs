using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ImportTranslation. </summary>
	public class ImportTranslationRelations
	{
		/// <summary> CTor</summary>
		public ImportTranslationRelations()
		{
		}

		/// <summary>Creates all known relations of this entity in a list for convenience.</summary>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// The translation points at its ImportField through ImportMapFieldId, whose name
			// differs from the target entity's name.
			return new System.Collections.Generic.List<IEntityRelation>() {ImportFieldEntityUsingImportMapFieldId};
		}
		
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ImportTranslationEntity and ImportFieldEntity over the m:1 relation they have, using the relation between the fields: ImportTranslation.ImportMapFieldId - ImportField.Id</summary>
		public virtual IEntityRelation ImportFieldEntityUsingImportMapFieldId
		{
			get
			{
				// False marks ImportTranslation as the foreign key side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ImportField", false);
				// ImportField.ID, the primary key, comes first and ImportMapFieldId second.
				relation.AddEntityFieldPair(ImportFieldFields.ID, ImportTranslationFields.ImportMapFieldId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ImportFieldEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ImportTranslationEntity", true);
				return relation;
			}
		}
		#endregion

		/// <summary>Creates a IEntityRelation object which represents the relation with the subtype indicated. If subTypeEntityName is empty, if the relation is not defined in this factory for the subtype specified or the entity is not a supertype, it will return null.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no subtype, so the result is always null.
			return null;
		}

		/// <summary>Creates a IEntityRelation object which represents the relation with the supertype indicated. If this entity isn't a subtype or the relation is not defined in this factory it will return null.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so the result is always null.
			return null;
		}
	}
}
