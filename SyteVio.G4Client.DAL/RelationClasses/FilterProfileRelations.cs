///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design. 
///////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;

using SyteVio.G4Client.DAL.EntityClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FilterProfile. </summary>
	public class FilterProfileRelations
	{
		/// <summary>CTor</summary>
		public FilterProfileRelations()
		{
		}

		/// <summary>Gets all relations of the FilterProfileEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each getter builds a fresh relation object, so this list holds new instances on
			// every call and callers may alter them without affecting later calls. Both relations
			// run from FilterProfile toward its parents.
			return new List<IEntityRelation>()
			{
				this.FilterEntityUsingFilterID,
				this.ProfileEntityUsingProfileID
			};
		}

		/// <summary>Returns a new IEntityRelation object, between FilterProfileEntity and FilterEntity over the m:1 relation they have, using the relation between the fields: FilterProfile.FilterID - Filter.ID</summary>
		public virtual IEntityRelation FilterEntityUsingFilterID
		{
			get
			{
				// The third argument is false because FilterProfile is the foreign key side here,
				// the side that holds the FilterID value pointing at Filter.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Filter", false);
				// The primary key field comes first and the foreign key field second; swapping
				// them would make the join compare the wrong columns.
				relation.AddEntityFieldPair<EntityField2>(FilterFields.ID, FilterProfileFields.FilterID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterEntity", false);
				// The true flag marks FilterProfile as the side the relation starts from, the
				// reverse of the false on the Filter side.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterProfileEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FilterProfileEntity and ProfileEntity over the m:1 relation they have, using the relation between the fields: FilterProfile.ProfileID - Profile.ID</summary>
		public virtual IEntityRelation ProfileEntityUsingProfileID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Profile", false);
				relation.AddEntityFieldPair<EntityField2>(ProfileFields.ID, FilterProfileFields.ProfileID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterProfileEntity", true);
				return relation;
			}
		}


		#region Custom relation code

		/// <summary> will return the subtype relation for the particular subtype entity name passed in or null if not found</summary> 
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity takes part in no inheritance hierarchy, so there is never a subtype
			// relation to return, whatever name is passed.
			return null;
		}	
		
		
		/// <summary> will return the Supertype relation for 'this' entity or null if it doesn't have one.</summary> 
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// With no supertype, null is the only possible answer here.
			return null;
		}		
		#endregion
	}
}
