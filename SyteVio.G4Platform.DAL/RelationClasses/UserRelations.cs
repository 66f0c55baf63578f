using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ORM = SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: User. </summary>
	public class UserRelations
	{
		/// <summary>CTor</summary>
		public UserRelations()
		{
		}

		/// <summary>Gets all relations of the UserEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.OrganizationEntityUsingOrganizationId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between UserEntity and OrganizationEntity over the m:1 relation they have, using the relation between the fields: Organization.ID - User.OrganizationId</summary>
		public virtual IEntityRelation OrganizationEntityUsingOrganizationId
		{
			get
			{
				// A many-to-one relation where User holds the foreign key OrganizationId; the
				// false flag marks it as not a weak relation.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Organization", false);
				// The primary key side (Organization.ID) must come first in the pair, and the
				// foreign key side second.
				relation.AddEntityFieldPair(OrganizationFields.ID, UserFields.OrganizationId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrganizationEntity", false);
				// The true flag marks User as the foreign key side when the inheritance info is
				// looked up.
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", true);
				return relation;
			}
		}


		/// <summary>Returns always null, for internal use only</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// User is not part of any inheritance hierarchy, so there is never a subtype relation
			// to return.
			return null;
		}

		/// <summary>Returns always null, for internal use only</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
