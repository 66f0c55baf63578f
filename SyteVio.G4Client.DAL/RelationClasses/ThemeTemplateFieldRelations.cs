using System.Collections.Generic;
using System.Data.SqlTypes;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ThemeTemplateField. </summary>
	public class ThemeTemplateFieldRelations
	{
		/// <summary>Returns all defined relations for this entity, using the relations factory</summary>
		/// <returns>A list with all relations this entity has, or an empty list if there are no relations</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The same template link appears here as ManyToOne and in the template class as
			// OneToMany; both use the same field pair and only their direction and flags differ.
			return new List<IEntityRelation> { this.ThemeSkinFieldValueEntityUsingFieldId, this.ThemeTemplateEntityUsingTemplateId };
		}

		/// <summary>Gets the relation between the entity and the related entities of the type 'ThemeSkinFieldValueEntity'</summary>
		/// <returns>A new IEntityRelation instance</returns>
		public virtual IEntityRelation ThemeSkinFieldValueEntityUsingFieldId
		{
			get
			{
				// One template field has many skin field values, joined on the value's FieldId
				// column.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "ThemeSkinFieldValue", true);
				toReturn.AddEntityFieldPair(ThemeTemplateFieldFields.Id, ThemeSkinFieldValueFields.FieldId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ThemeTemplateFieldEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ThemeSkinFieldValueEntity", false);
				return toReturn;
			}
		}

		/// <summary>Gets the relation between the entity and the related entities of the type 'ThemeTemplateEntity'</summary>
		/// <returns>A new IEntityRelation instance</returns>
		public virtual IEntityRelation ThemeTemplateEntityUsingTemplateId
		{
			get
			{
				// False marks this side as the foreign key holder: each field belongs to exactly
				// one template, through its TemplateId.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "ThemeTemplate", false);
				// The template's Id stays first even though this class is the foreign key side;
				// the pair order is always primary key field, then foreign key field.
				toReturn.AddEntityFieldPair(ThemeTemplateFields.Id, ThemeTemplateFieldFields.TemplateId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ThemeTemplateEntity", false);
				// The flags swap compared with the OneToMany relations above, because here this
				// entity is on the foreign key side.
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ThemeTemplateFieldEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the IEntityRelation object for a relation between an entity of this type and an entity of a subtype of this type</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		/// <returns>IEntityRelation instance</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so any name gives null.
			switch(subTypeEntityName)
			{
				default: 
					return null;
			}
		}

		/// <summary>Returns the IEntityRelation object for a relation between an entity of this type and it's super type</summary>
		/// <returns>IEntityRelation instance</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no super type.
			return null;
		}
	}
}
