using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.HelperClasses;
using System.Data.SqlClient;
using System.Data.Common;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: SectionField. 
	/// </summary>
	public class SectionFieldRelations
	{
		/// <summary>CTor</summary>
		public SectionFieldRelations()
		{
		}

		/// <summary>Gets all relations of the SectionFieldEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// All three relations are m:1, so SectionField is the foreign key side in every entry
			// of this list.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();

			// Two relations join SectionField to Field through different columns; only the field
			// names "RelatedField" and "Field" tell them apart.
			toReturn.Add(this.FieldEntityUsingRelatedFieldId);
			toReturn.Add(this.FieldEntityUsingFieldID);
			toReturn.Add(this.SectionEntityUsingSectionID);
			return toReturn;
		}

#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between SectionFieldEntity and FieldEntity over the m:1 relation they have, using the relation between the fields:
		/// SectionField.RelatedFieldId - Field.ID
		/// </summary>
		public virtual IEntityRelation FieldEntityUsingRelatedFieldId
		{
			get
			{
				// The name "RelatedField" must differ from the "Field" name below, because both
				// relations point at the same target entity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "RelatedField", false);
				relation.AddEntityFieldPair(FieldFields.ID, SectionFieldFields.RelatedFieldId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SectionFieldEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SectionFieldEntity and FieldEntity over the m:1 relation they have, using the relation between the fields:
		/// SectionField.FieldID - Field.ID
		/// </summary>
		public virtual IEntityRelation FieldEntityUsingFieldID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Field", false);
				// Field.ID is passed first as the primary key side and SectionField.FieldID second
				// as the foreign key side.
				relation.AddEntityFieldPair(FieldFields.ID, SectionFieldFields.FieldID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SectionFieldEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SectionFieldEntity and SectionEntity over the m:1 relation they have, using the relation between the fields:
		/// SectionField.SectionID - Section.ID
		/// </summary>
		public virtual IEntityRelation SectionEntityUsingSectionID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Section", false);
				relation.AddEntityFieldPair(SectionFields.ID, SectionFieldFields.SectionID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SectionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SectionFieldEntity", true);

				return relation;
			}
		}

		/// <summary>This entity has no subtypes; always returns null.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This always returns null, as SectionField has no subtypes.
			return null;
		}

		/// <summary>This entity has no supertype; always returns null.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#endregion
			

		#region Included Code

		#endregion
	}
}
