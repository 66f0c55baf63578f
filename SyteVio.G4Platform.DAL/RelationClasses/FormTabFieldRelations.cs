using System.Collections.Generic;
using SyteVio.G4Platform.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FormTabField. </summary>
	public class FormTabFieldRelations
	{
		/// <summary>CTor</summary>
		public FormTabFieldRelations()
		{
		}

		/// <summary>Gets all relations of the FormTabFieldEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List with the relations for this entity.</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is built on each call. It holds the two m:1 relations to the field and to
			// the tab that this placement joins.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.FieldEntityUsingFieldID);
			toReturn.Add(this.FormObjectTabEntityUsingFormObjectTabID);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between FormTabFieldEntity and FieldEntity over the m:1 relation they have, using the relation between the fields: FormTabField.FieldID - Field.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FieldEntityUsingFieldID
		{
			get
			{
				// "Field" names the single reference on FormTabFieldEntity. The false flag marks
				// this entity as the foreign key side, which holds FieldID.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Field", false);
				relation.AddEntityFieldPair<EntityField2>(FieldFields.ID, FormTabFieldFields.FieldID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormTabFieldEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FormTabFieldEntity and FormObjectTabEntity over the m:1 relation they have, using the relation between the fields: FormTabField.FormObjectTabID - FormObjectTab.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormObjectTabEntityUsingFormObjectTabID
		{
			get
			{
				// FormTabFieldEntity again holds the foreign key, here FormObjectTabID, pointing
				// at FormObjectTab.ID. The navigator name "FormObjectTab" must match the entity's
				// member.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "FormObjectTab", false);
				relation.AddEntityFieldPair<EntityField2>(FormObjectTabFields.ID, FormTabFieldFields.FormObjectTabID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormObjectTabEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormTabFieldEntity", true);
				return relation;
			}
		}

		#endregion

		#region Custom Relation Parts here

		/// <summary>
		/// This always returns null, because FormTabFieldEntity has no subtypes.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#endregion
	}
}
