using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FieldListValue. </summary>
	public partial class FieldListValueRelations
	{
		/// <summary>CTor</summary>
		public FieldListValueRelations()
		{
		}

		/// <summary>Gets all relations of the FieldListValueEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FieldEntityUsingFieldID);
			toReturn.Add(this.FieldDependencyValuesEntityUsingControlFieldListValueID);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between FieldListValueEntity and FieldEntity over the m:1 relation they have, using the relation between the fields:
		/// Field.ID - FieldListValue.FieldID</summary>
		public virtual IEntityRelation FieldEntityUsingFieldID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Field", false);
				relation.AddEntityFieldPair(FieldFields.ID, FieldListValueFields.FieldID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldListValueEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FieldListValueEntity and FieldDependencyValuesEntity over the 1:n relation they have, using the relation between the fields:
		/// FieldListValue.ID - FieldDependencyValues.ControlFieldListValueID</summary>
		public virtual IEntityRelation FieldDependencyValuesEntityUsingControlFieldListValueID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FieldDependencyValues", true);
				relation.AddEntityFieldPair(FieldListValueFields.ID, FieldDependencyValuesFields.ControlFieldListValueID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldListValueEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldDependencyValuesEntity", true);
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
	internal static class StaticFieldListValueRelations
	{
		internal static readonly IEntityRelation FieldEntityUsingFieldIDStatic = new FieldListValueRelations().FieldEntityUsingFieldID;
		internal static readonly IEntityRelation FieldDependencyValuesEntityUsingControlFieldListValueIDStatic = new FieldListValueRelations().FieldDependencyValuesEntityUsingControlFieldListValueID;

		/// <summary>CTor</summary>
		static StaticFieldListValueRelations()
		{
		}
	}
}
