using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FieldProfilePermission. </summary>
	public partial class FieldProfilePermissionRelations
	{
		/// <summary>CTor</summary>
		public FieldProfilePermissionRelations()
		{
		}

		/// <summary>Gets all relations of the FieldProfilePermissionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FieldEntityUsingFieldID);
			toReturn.Add(this.ProfileEntityUsingProfileID);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between FieldProfilePermissionEntity and FieldEntity over the m:1 relation they have, using the relation between the fields:
		/// Field.ID - FieldProfilePermission.FieldID</summary>
		public virtual IEntityRelation FieldEntityUsingFieldID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Field", false);
				relation.AddEntityFieldPair(FieldFields.ID, FieldProfilePermissionFields.FieldID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldProfilePermissionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FieldProfilePermissionEntity and ProfileEntity over the m:1 relation they have, using the relation between the fields:
		/// Profile.ID - FieldProfilePermission.ProfileID</summary>
		public virtual IEntityRelation ProfileEntityUsingProfileID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Profile", false);
				relation.AddEntityFieldPair(ProfileFields.ID, FieldProfilePermissionFields.ProfileID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldProfilePermissionEntity", true);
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
	internal static class StaticFieldProfilePermissionRelations
	{
		internal static readonly IEntityRelation FieldEntityUsingFieldIDStatic = new FieldProfilePermissionRelations().FieldEntityUsingFieldID;
		internal static readonly IEntityRelation ProfileEntityUsingProfileIDStatic = new FieldProfilePermissionRelations().ProfileEntityUsingProfileID;

		/// <summary>CTor</summary>
		static StaticFieldProfilePermissionRelations()
		{
		}
	}
}
