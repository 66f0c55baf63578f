using System.Collections.Generic;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FolderProfilePermission. </summary>
	public class FolderProfilePermissionRelations
	{
		/// <summary>CTor</summary>
		public FolderProfilePermissionRelations()
		{
		}

		/// <summary>Gets all relations of the FolderProfilePermissionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A folder profile permission links one folder to one profile, so both parents are
			// returned for joins and prefetching.
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { FolderEntityUsingFolderID, ProfileEntityUsingProfileID};
		}
		
		/// <summary>Returns the relation object based on FolderEntity.ID -> FolderProfilePermissionEntity.FolderID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FolderEntityUsingFolderID
		{
			get
			{
				// Many permission rows can point at one folder through
				// FolderProfilePermissionEntity.FolderID.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Folder", false);
				toReturn.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.FolderFields.ID, SyteVio.G4Client.DAL.HelperClasses.FolderProfilePermissionFields.FolderID);
				toReturn.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FolderEntity", false);
				toReturn.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FolderProfilePermissionEntity", true);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object based on ProfileEntity.ID -> FolderProfilePermissionEntity.ProfileID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ProfileEntityUsingProfileID
		{
			get
			{
				// Many permission rows can point at one profile through
				// FolderProfilePermissionEntity.ProfileID.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Profile", false);
				toReturn.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.ProfileFields.ID, SyteVio.G4Client.DAL.HelperClasses.FolderProfilePermissionFields.ProfileID);
				toReturn.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", false);
				toReturn.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FolderProfilePermissionEntity", true);
				return toReturn;
			}
		}
		
		/// <summary>Returns the requested sub type relation if available, otherwise null</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which has the requested relation to this entity.</param>
		/// <returns>Null if not found, otherwise an IEntityRelation which represents the requested relation</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// FolderProfilePermission has no subtypes, so every name yields null.
			return null;
		}

		/// <summary>Returns the relation to the super type if available, otherwise null</summary>
		/// <returns>Null if not found, otherwise an IEntityRelation which represents the super type relation</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null, since FolderProfilePermission has no supertype relation.
			return null;
		}
	}
}
