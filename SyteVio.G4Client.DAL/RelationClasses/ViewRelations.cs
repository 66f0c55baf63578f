using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: View. </summary>
	public class ViewRelations
	{
		/// <summary>CTor</summary>
		public ViewRelations()
		{
		}

		/// <summary>Gets all relations of the ViewEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FilterEntityUsingFilterID);
			toReturn.Add(this.SectionLookupEntityUsingJoinViewID);
			toReturn.Add(this.ViewFieldEntityUsingViewID);
			toReturn.Add(this.ViewProfileEntityUsingViewID);
			toReturn.Add(this.ViewUserDefaultEntityUsingViewID);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ViewEntity and FilterEntity over the m:1 relation they have, using the relation between the fields:
		/// Filter.ID - View.FilterID
		/// </summary>
		public virtual IEntityRelation FilterEntityUsingFilterID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Filter", false);
				relation.AddEntityFieldPair(FilterFields.ID, ViewFields.FilterID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ViewEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ViewEntity and SectionLookupEntity over the 1:n relation they have, using the relation between the fields:
		/// View.ID - SectionLookup.JoinViewID
		/// </summary>
		public virtual IEntityRelation SectionLookupEntityUsingJoinViewID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "SectionLookup", true);
				relation.AddEntityFieldPair(ViewFields.ID, SectionLookupFields.JoinViewID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ViewEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SectionLookupEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ViewEntity and ViewFieldEntity over the 1:n relation they have, using the relation between the fields:
		/// View.ID - ViewField.ViewID
		/// </summary>
		public virtual IEntityRelation ViewFieldEntityUsingViewID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ViewField", true);
				relation.AddEntityFieldPair(ViewFields.ID, ViewFieldFields.ViewID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ViewEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ViewFieldEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ViewEntity and ViewProfileEntity over the 1:n relation they have, using the relation between the fields:
		/// View.ID - ViewProfile.ViewID
		/// </summary>
		public virtual IEntityRelation ViewProfileEntityUsingViewID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ViewProfile", true);
				relation.AddEntityFieldPair(ViewFields.ID, ViewProfileFields.ViewID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ViewEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ViewProfileEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ViewEntity and ViewUserDefaultEntity over the 1:n relation they have, using the relation between the fields:
		/// View.ID - ViewUserDefault.ViewID
		/// </summary>
		public virtual IEntityRelation ViewUserDefaultEntityUsingViewID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ViewUserDefault", true);
				relation.AddEntityFieldPair(ViewFields.ID, ViewUserDefaultFields.ViewID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ViewEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ViewUserDefaultEntity", false);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
}
