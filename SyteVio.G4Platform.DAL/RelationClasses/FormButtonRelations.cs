using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FormButton. </summary>
	public partial class FormButtonRelations
	{
		/// <summary>CTor</summary>
		public FormButtonRelations()
		{
		}

		/// <summary>Gets all relations of the FormButtonEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FormEntityUsingFormId);
			toReturn.Add(this.ButtonEntityUsingButtonId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between FormButtonEntity and FormEntity over the m:1 relation they have, using the relation between the fields:
		/// Form.ID - FormButton.FormId</summary>
		public virtual IEntityRelation FormEntityUsingFormId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Form", false);
				relation.AddEntityFieldPair(FormFields.ID, FormButtonFields.FormId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormButtonEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FormButtonEntity and ButtonEntity over the m:1 relation they have, using the relation between the fields:
		/// Button.ID - FormButton.ButtonId</summary>
		public virtual IEntityRelation ButtonEntityUsingButtonId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Button", false);
				relation.AddEntityFieldPair(ButtonFields.ID, FormButtonFields.ButtonId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ButtonEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormButtonEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion

		#region Included Code

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code-generation needs.</summary>
	internal static class StaticFormButtonRelations
	{
		internal static readonly IEntityRelation FormEntityUsingFormIdStatic = new FormButtonRelations().FormEntityUsingFormId;
		internal static readonly IEntityRelation ButtonEntityUsingButtonIdStatic = new FormButtonRelations().ButtonEntityUsingButtonId;

		/// <summary>CTor</summary>
		static StaticFormButtonRelations()
		{
		}
	}
}
