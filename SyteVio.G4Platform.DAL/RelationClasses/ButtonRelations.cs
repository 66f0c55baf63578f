using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Button. </summary>
	public partial class ButtonRelations
	{
		/// <summary>CTor</summary>
		public ButtonRelations()
		{
		}

		/// <summary>Gets all relations of the ButtonEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ObjectEntityUsingObject_Id);
			toReturn.Add(this.ButtonFunctionEntityUsingCustomButtonId);
			toReturn.Add(this.FormButtonEntityUsingButtonId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between ButtonEntity and ObjectEntity over the m:1 relation they have, using the relation between the fields:
		/// Object.ID - Button.Object_Id</summary>
		public virtual IEntityRelation ObjectEntityUsingObject_Id
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Object", false);
				relation.AddEntityFieldPair(ObjectFields.ID, ButtonFields.Object_Id);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ButtonEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ButtonEntity and ButtonFunctionEntity over the 1:n relation they have, using the relation between the fields:
		/// Button.ID - ButtonFunction.CustomButtonId</summary>
		public virtual IEntityRelation ButtonFunctionEntityUsingCustomButtonId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ButtonFunction", true);
				relation.AddEntityFieldPair(ButtonFields.ID, ButtonFunctionFields.CustomButtonId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ButtonEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ButtonFunctionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ButtonEntity and FormButtonEntity over the 1:n relation they have, using the relation between the fields:
		/// Button.ID - FormButton.ButtonId</summary>
		public virtual IEntityRelation FormButtonEntityUsingButtonId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FormButton", true);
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
	internal static class StaticButtonRelations
	{
		internal static readonly IEntityRelation ObjectEntityUsingObject_IdStatic = new ButtonRelations().ObjectEntityUsingObject_Id;
		internal static readonly IEntityRelation ButtonFunctionEntityUsingCustomButtonIdStatic = new ButtonRelations().ButtonFunctionEntityUsingCustomButtonId;
		internal static readonly IEntityRelation FormButtonEntityUsingButtonIdStatic = new ButtonRelations().FormButtonEntityUsingButtonId;

		/// <summary>CTor</summary>
		static StaticButtonRelations()
		{
		}
	}
}
