using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FilterField. </summary>
	public partial class FilterFieldRelations
	{
		/// <summary>CTor</summary>
		public FilterFieldRelations()
		{
		}

		/// <summary>Gets all relations of the FilterFieldEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FieldEntityUsingRelatedFieldId);
			toReturn.Add(this.FieldEntityUsingFieldID);
			toReturn.Add(this.FieldParentInfoEntityUsingFieldParentInfoId);
			toReturn.Add(this.FilterEntityUsingFilterID);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between FilterFieldEntity and FieldEntity over the m:1 relation they have, using the relation between the fields:
		/// Field.ID - FilterField.RelatedFieldId</summary>
		public virtual IEntityRelation FieldEntityUsingRelatedFieldId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Field_", false);
				relation.AddEntityFieldPair(FieldFields.ID, FilterFieldFields.RelatedFieldId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterFieldEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FilterFieldEntity and FieldEntity over the m:1 relation they have, using the relation between the fields:
		/// Field.ID - FilterField.FieldID</summary>
		public virtual IEntityRelation FieldEntityUsingFieldID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Field", false);
				relation.AddEntityFieldPair(FieldFields.ID, FilterFieldFields.FieldID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterFieldEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FilterFieldEntity and FieldParentInfoEntity over the 1:1 relation they have, using the relation between the fields:
		/// FieldParentInfo.ID - FilterField.FieldParentInfoId</summary>
		public virtual IEntityRelation FieldParentInfoEntityUsingFieldParentInfoId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "FieldParentInfo", false);
				relation.AddEntityFieldPair(FieldParentInfoFields.ID, FilterFieldFields.FieldParentInfoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldParentInfoEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterFieldEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FilterFieldEntity and FilterEntity over the m:1 relation they have, using the relation between the fields:
		/// Filter.ID - FilterField.FilterID</summary>
		public virtual IEntityRelation FilterEntityUsingFilterID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Filter", false);
				relation.AddEntityFieldPair(FilterFields.ID, FilterFieldFields.FilterID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterFieldEntity", true);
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
	internal static class StaticFilterFieldRelations
	{
		internal static readonly IEntityRelation FieldEntityUsingRelatedFieldIdStatic = new FilterFieldRelations().FieldEntityUsingRelatedFieldId;
		internal static readonly IEntityRelation FieldEntityUsingFieldIDStatic = new FilterFieldRelations().FieldEntityUsingFieldID;
		internal static readonly IEntityRelation FieldParentInfoEntityUsingFieldParentInfoIdStatic = new FilterFieldRelations().FieldParentInfoEntityUsingFieldParentInfoId;
		internal static readonly IEntityRelation FilterEntityUsingFilterIDStatic = new FilterFieldRelations().FilterEntityUsingFilterID;

		/// <summary>CTor</summary>
		static StaticFilterFieldRelations()
		{
		}
	}
}
