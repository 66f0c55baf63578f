using System.Collections.Generic;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace SyteVio.G4Client.DAL.RelationClasses
{
#region Class FormTabFieldRelations
	/// <summary>
	/// Implements the relations factory for the entity: FormTabField. </summary>
	public class FormTabFieldRelations
	{
		/// <summary>CTor</summary>
		public FormTabFieldRelations()
		{
		}

		/// <summary>Gets all relations of the FormTabFieldEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. Never returns null.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both relations point from FormTabField to its parents, which makes FormTabField the
			// link between a Field and a FormObjectTab.
			return new List<IEntityRelation>() { FieldEntityUsingFieldID, FormObjectTabEntityUsingFormObjectTabID };
		}

		/// <summary>Creates a new IEntityRelation object which represents the n:1 relation between FormTabField and Field using a relation of type 'n:1'.</summary>
		/// <returns>A fully initialized IEntityRelation object which represents the relation.</returns>
		public virtual IEntityRelation FieldEntityUsingFieldID
		{
			get
			{
				// False since FormTabField carries the FieldID foreign key.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Field", false);
				// Field.ID comes first as the referenced key, FormTabField.FieldID second.
				toReturn.AddEntityFieldPair(FieldFields.ID, FormTabFieldFields.FieldID);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormTabFieldEntity", true);
				return toReturn;
			}
		}

		/// <summary>Creates a new IEntityRelation object which represents the n:1 relation between FormTabField and FormObjectTab using a relation of type 'n:1'.</summary>
		/// <returns>A fully initialized IEntityRelation object which represents the relation.</returns>
		public virtual IEntityRelation FormObjectTabEntityUsingFormObjectTabID
		{
			get
			{
				// Many FormTabField rows can sit on one FormObjectTab through FormObjectTabID.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "FormObjectTab", false);
				// Primary key on FormObjectTab first, then the foreign key on FormTabField.
				toReturn.AddEntityFieldPair(FormObjectTabFields.ID, FormTabFieldFields.FormObjectTabID);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormObjectTabEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormTabFieldEntity", true);
				return toReturn;
			}
		}

		#region Included code

		#endregion
		
		/// <summary>Gets the HierarchyType relation with a subType if one is available.</summary>
		/// <returns>IEntityRelation if available, otherwise null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// FormTabField has no inheritance hierarchy, so no subtype relation is available.
			return null;

		}

		/// <summary>Gets the HierarchyType relation with the super type if one is available.</summary>
		/// <returns>IEntityRelation if available, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null: FormTabField has no supertype.
			return null;
		}
	}
	#endregion
}
