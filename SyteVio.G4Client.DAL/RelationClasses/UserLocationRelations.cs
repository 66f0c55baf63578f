using System.Collections.Generic;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: UserLocation. </summary>
	public class UserLocationRelations
	{
		/// <summary>CTor</summary>
		public UserLocationRelations()
		{
		}

		/// <summary>Gets all relations of the UserLocationEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list holds both m:1 sides of UserLocation: first the link to Location, then the
			// link to User.
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { LocationEntityUsingLocationID, UserEntityUsingUserID};
		}

		/// <summary>Returns a new IEntityRelation object, between UserLocationEntity and LocationEntity over the m:1 relation they have, using the relation between the fields:
		/// UserLocation.LocationID - Location.ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation LocationEntityUsingLocationID
		{
			get
			{
				// UserLocation holds the foreign keys, so the start-side flag is false. "Location"
				// is the name of the mapped field.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Location", false);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.LocationFields.ID, SyteVio.G4Client.DAL.HelperClasses.UserLocationFields.LocationID);

				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserLocationEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserLocationEntity and UserEntity over the m:1 relation they have, using the relation between the fields:
		/// UserLocation.UserID - User.ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserEntityUsingUserID
		{
			get
			{
				// This is the inverse of User.UserLocationEntityUsingUserID, using the same field
				// pair. The flags are reversed because this relation is seen from the UserLocation
				// side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "User", false);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.UserFields.ID, SyteVio.G4Client.DAL.HelperClasses.UserLocationFields.UserID);

				// User is given false here, while the User-side factory passes true for User,
				// because the flag follows which side this relation starts from.
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserLocationEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for a subtype of this entity, based on the relation having the passed in name.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to return the relation for.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This method returns null for every input, including a null name.
			return null;
		}

		/// <summary>Returns the IEntityRelation object for a super-type of this entity.
		/// This method always returns null, as UserLocationEntity doesn't have a super-type.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
