using System.Collections.Generic;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace SyteVio.G4Client.DAL.RelationClasses
{
#region Class AccessLogRelations
	/// <summary>
	/// Implements the relations factory for the entity: AccessLog. </summary>
	public class AccessLogRelations
	{
		/// <summary>CTor</summary>
		public AccessLogRelations()
		{
		}

		/// <summary>Gets all relations of the AccessLogEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list. Never returns null.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// AccessLog has a single relation, to the User who made the entry.
			return new List<IEntityRelation>() { UserEntityUsingAccessLog_UserID };
		}

		/// <summary>Creates a new IEntityRelation object which represents the n:1 relation between AccessLog and User using a relation of type 'n:1'.</summary>
		/// <returns>A fully initialized IEntityRelation object which represents the relation.</returns>
		public virtual IEntityRelation UserEntityUsingAccessLog_UserID
		{
			get
			{
				// False because AccessLog holds the foreign key; one User can have many log rows.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "User", false);
				// The foreign key field is named AccessLog_UserID, and the relation property name
				// carries the same spelling.
				toReturn.AddEntityFieldPair(UserFields.ID, AccessLogFields.AccessLog_UserID);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				// True marks AccessLog as the start entity even though it is the foreign key side.
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccessLogEntity", true);
				return toReturn;
			}
		}

		#region Included code

		#endregion
		
		/// <summary>Gets the HierarchyType relation with a subType if one is available.</summary>
		/// <returns>IEntityRelation if available, otherwise null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// AccessLog has no subtypes, so null is returned for any name.
			return null;

		}

		/// <summary>Gets the HierarchyType relation with the super type if one is available.</summary>
		/// <returns>IEntityRelation if available, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists for AccessLog.
			return null;
		}
	}
	#endregion
}
