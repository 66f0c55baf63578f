using System.Collections.Generic;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace SyteVio.G4Client.DAL.RelationClasses
{
#region Class ThemeSkinRelations
	/// <summary>
	/// Implements the relations factory for the entity: ThemeSkin. </summary>
	public class ThemeSkinRelations
	{
		/// <summary>CTor</summary>
		public ThemeSkinRelations()
		{
		}

		/// <summary>Gets all relations of the ThemeSkinEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. Never returns null.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each property getter builds a new relation object, so every call returns a fresh
			// list holding fresh relations that the caller may change without affecting others.
			return new List<IEntityRelation>() { ThemeSkinFieldValueEntityUsingSkinId, ThemeTemplateEntityUsingTemplateId };
		}

		/// <summary>Creates a new IEntityRelation object which represents the 1:n relation between ThemeSkin and ThemeSkinFieldValue using a relation of type '1:n'.</summary>
		/// <returns>A fully initialized IEntityRelation object which represents the relation.</returns>
		public virtual IEntityRelation ThemeSkinFieldValueEntityUsingSkinId
		{
			get
			{
				// The third argument marks this side as holding the primary key; it is true here
				// because ThemeSkin owns the SkinId values stored on ThemeSkinFieldValue.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "ThemeSkinFieldValue", true);
				// The pair order is always primary key field first, then foreign key field;
				// swapping them would reverse which table the join treats as the parent.
				toReturn.AddEntityFieldPair(ThemeSkinFields.Id, ThemeSkinFieldValueFields.SkinId);
				// The boolean passed with each entity name tells the provider which side is the
				// start of the relation, so it flips between the PK and FK side depending on
				// direction.
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ThemeSkinEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ThemeSkinFieldValueEntity", false);
				return toReturn;
			}
		}

		/// <summary>Creates a new IEntityRelation object which represents the n:1 relation between ThemeSkin and ThemeTemplate using a relation of type 'n:1'.</summary>
		/// <returns>A fully initialized IEntityRelation object which represents the relation.</returns>
		public virtual IEntityRelation ThemeTemplateEntityUsingTemplateId
		{
			get
			{
				// False because ThemeSkin is on the foreign key side: many skins point at one
				// template through TemplateId.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "ThemeTemplate", false);
				// ThemeTemplate.Id is the key being referenced, so it comes first even though this
				// class describes ThemeSkin.
				toReturn.AddEntityFieldPair(ThemeTemplateFields.Id, ThemeSkinFields.TemplateId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ThemeTemplateEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ThemeSkinEntity", true);
				return toReturn;
			}
		}

		#region Included code

		#endregion
		
		/// <summary>Gets the HierarchyType relation with a subType if one is available.</summary>
		/// <returns>IEntityRelation if available, otherwise null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No entity here takes part in an inheritance hierarchy, so there is never a subtype
			// relation, for any name including null.
			return null;

		}

		/// <summary>Gets the HierarchyType relation with the super type if one is available.</summary>
		/// <returns>IEntityRelation if available, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null because ThemeSkin has no supertype.
			return null;
		}
	}
	#endregion
}
