using System.Collections.Generic;
using System.Data.SqlTypes;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ThemeTemplate. </summary>
	public class ThemeTemplateRelations
	{
		/// <summary>Returns all defined relations for this entity, using the relations factory</summary>
		/// <returns>A list with all relations this entity has, or an empty list if there are no relations</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each property getter builds a new relation object, so this list holds fresh
			// instances on every call and callers may change them without affecting later calls.
			return new List<IEntityRelation> { this.ThemeSkinEntityUsingTemplateId, this.ThemeTemplateFieldEntityUsingTemplateId };
		}

		/// <summary>Gets the relation between the entity and the related entities of the type 'ThemeSkinEntity'</summary>
		/// <returns>A new IEntityRelation instance</returns>
		public virtual IEntityRelation ThemeSkinEntityUsingTemplateId
		{
			get
			{
				// One template has many skins; the third argument marks this side as holding the
				// primary key, and "ThemeSkin" is the name the related member is reached by.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "ThemeSkin", true);
				// The primary key field goes first and the foreign key second; swapping them would
				// join the tables the wrong way round.
				toReturn.AddEntityFieldPair(ThemeTemplateFields.Id, ThemeSkinFields.TemplateId);
				// The true flag here and the false flag on the next line follow which side of the
				// relation this class stands on; the ManyToOne relation on the field side uses the
				// opposite pair.
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ThemeTemplateEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ThemeSkinEntity", false);
				return toReturn;
			}
		}

		/// <summary>Gets the relation between the entity and the related entities of the type 'ThemeTemplateFieldEntity'</summary>
		/// <returns>A new IEntityRelation instance</returns>
		public virtual IEntityRelation ThemeTemplateFieldEntityUsingTemplateId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "ThemeTemplateField", true);
				toReturn.AddEntityFieldPair(ThemeTemplateFields.Id, ThemeTemplateFieldFields.TemplateId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ThemeTemplateEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ThemeTemplateFieldEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns the IEntityRelation object for a relation between an entity of this type and an entity of a subtype of this type</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		/// <returns>IEntityRelation instance</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are set up for this entity, so every name, null included, falls through
			// to null.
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
			// This entity has no super type, so there is no relation to return.
			return null;
		}
	}
}
