using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.EntityClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ThemeSkinFieldValue. </summary>
	public class ThemeSkinFieldValueRelations
	{
		/// <summary>Returns all relations of the entity as a list with IEntityRelation objects.</summary>
		/// <returns>List with all relations for this Entity</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both entries are many-to-one, so a skin field value always points outward to one
			// skin and one template field.
			return new List<IEntityRelation>()
			{
				this.ThemeSkinEntityUsingSkinId,
				this.ThemeTemplateFieldEntityUsingFieldId
			};
		}
		
		/// <summary>Returns a new IEntityRelation object, between ThemeSkinFieldValueEntity and ThemeSkinEntity over the m:1 relation they have, using the relation between the fields:
		/// ThemeSkinFieldValue.SkinId - ThemeSkin.Id
		/// </summary>
		public virtual IEntityRelation ThemeSkinEntityUsingSkinId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ThemeSkin", false);
				// SkinId joins to ThemeSkin.Id; the lowercase "Id" spelling has to match the
				// generated field names exactly.
				relation.AddEntityFieldPair(ThemeSkinFields.Id, ThemeSkinFieldValueFields.SkinId);
				
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ThemeSkinEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ThemeSkinFieldValueEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ThemeSkinFieldValueEntity and ThemeTemplateFieldEntity over the m:1 relation they have, using the relation between the fields:
		/// ThemeSkinFieldValue.FieldId - ThemeTemplateField.Id
		/// </summary>
		public virtual IEntityRelation ThemeTemplateFieldEntityUsingFieldId
		{
			get	
			{
				// The navigator name is "ThemeTemplateField" even though the FK field is called
				// FieldId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ThemeTemplateField", false);
				relation.AddEntityFieldPair(ThemeTemplateFieldFields.Id, ThemeSkinFieldValueFields.FieldId);
				
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ThemeTemplateFieldEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ThemeSkinFieldValueEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation to the given subtype; this entity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null for any subtype name, since no hierarchy is mapped.
			return null;
		}
		
		/// <summary>Returns the relation to the supertype; this entity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
		#region Included Code

		#endregion
	}
}
