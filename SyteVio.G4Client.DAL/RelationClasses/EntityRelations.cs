///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using System.Data.SqlTypes;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Address. </summary>
	public class AddressRelations
	{
		/// <summary>CTor</summary>
		public AddressRelations()
		{
		}
		
		/// <summary>Gets all relations of the AddressEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>()
				{
					this.OrganizationEntityUsingAddressID,
				};
		}
		

		/// <summary>Returns a new IEntityRelation object, between AddressEntity and OrganizationEntity over the 1:n relation they have, using the relation between the fields:
		/// Address.ID - Organization.AddressID (1:n)
		/// </summary>
		public virtual IEntityRelation OrganizationEntityUsingAddressID
		{
			get 
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Organization", true);
				// Address.ID is the PK side and Organization.AddressID is the FK side; the order
				// of the pair must stay PK first.
				relation.AddEntityFieldPair<EntityField2>(AddressFields.ID, OrganizationFields.AddressID);
				// The flag true marks the PK side and false the FK side; the two calls must agree
				// with the field pair order.
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AddressEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrganizationEntity", false);
				return relation;
			}
		}

		/// <summary>Gets a predicate expression which filters on the sub type specified, for usage in subtype more efficient prefetch paths</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>the predicate expression to add to the prefetch path</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{ 
			// Address has no inheritance hierarchy, so there is no subtype relation to return.
			return null;
		}
		
		/// <summary>Gets the relation which represents how this entity is related to its super type (inheritance). If this entity doesn't have a super type, null is returned.</summary>
		/// <returns>the IEntityRelation instance which represents how this entity relates to its super type.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{ 
			return null;
		}
	}
}
namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Role. </summary>
	public class RoleRelations
	{
		/// <summary>CTor</summary>
		public RoleRelations()
		{
		}
		
		/// <summary>Gets all relations of the RoleEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>()
				{
					this.RoleEntityUsingParentRoleId,
					this.RoleLocationEntityUsingRoleId,
					this.UserEntityUsingRoleId,
					this.RoleEntityUsingIDParentRoleId,
				};
		}
		

		/// <summary>Returns a new IEntityRelation object, between RoleEntity and RoleEntity over the 1:n relation they have, using the relation between the fields:
		/// Role.ID - Role.ParentRoleId (1:n)
		/// </summary>
		public virtual IEntityRelation RoleEntityUsingParentRoleId
		{
			get 
			{
				// The self-reference uses the alias "Role_" for the child side so that it does not
				// clash with the parent navigator "Role" in the same query.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Role_", true);
				// The same pair of fields, Role.ID and Role.ParentRoleId, serves both directions;
				// only the relation type and the PK/FK roles differ.
				relation.AddEntityFieldPair<EntityField2>(RoleFields.ID, RoleFields.ParentRoleId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between RoleEntity and RoleLocationEntity over the 1:n relation they have, using the relation between the fields:
		/// Role.ID - RoleLocation.RoleId (1:n)
		/// </summary>
		public virtual IEntityRelation RoleLocationEntityUsingRoleId
		{
			get 
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "RoleLocation", true);
				relation.AddEntityFieldPair<EntityField2>(RoleFields.ID, RoleLocationFields.RoleId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleLocationEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between RoleEntity and UserEntity over the 1:n relation they have, using the relation between the fields:
		/// Role.ID - User.RoleId (1:n)
		/// </summary>
		public virtual IEntityRelation UserEntityUsingRoleId
		{
			get 
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "User", true);
				relation.AddEntityFieldPair<EntityField2>(RoleFields.ID, UserFields.RoleId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between RoleEntity and RoleEntity over the m:1 relation they have, using the relation between the fields:
		/// Role.ID - Role.ParentRoleId (m:1)
		/// </summary>
		public virtual IEntityRelation RoleEntityUsingIDParentRoleId
		{
			get 
			{
				// The m:1 view of the self-reference: a child role points to its parent through
				// ParentRoleId. The flag false here, against true for the 1:n form, controls the
				// navigator direction.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Role", false);
				relation.AddEntityFieldPair<EntityField2>(RoleFields.ID, RoleFields.ParentRoleId);
				// The PK/FK inheritance flags are swapped compared with
				// RoleEntityUsingParentRoleId, because the FK side is the start entity here.
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", true);
				return relation;
			}
		}

		/// <summary>Gets a predicate expression which filters on the sub type specified, for usage in subtype more efficient prefetch paths</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>the predicate expression to add to the prefetch path</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{ 
			return null;
		}
		
		/// <summary>Gets the relation which represents how this entity is related to its super type (inheritance). If this entity doesn't have a super type, null is returned.</summary>
		/// <returns>the IEntityRelation instance which represents how this entity relates to its super type.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{ 
			return null;
		}
	}
}
