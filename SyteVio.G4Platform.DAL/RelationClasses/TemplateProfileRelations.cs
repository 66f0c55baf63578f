using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.OleDb;

using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: TemplateProfile. </summary>
	public class TemplateProfileRelations
	{
		/// <summary>CTor</summary>
		public TemplateProfileRelations()
		{
		}

		/// <summary>Gets all relations of the TemplateProfileEntity as a List of IEntityRelation objects.</summary>
		/// <returns>a List with IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// TemplateProfile links Profile and Template; these two m:1 relations are the only way
			// to move from one of them to the other through it.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ProfileEntityUsingProfileId);
			toReturn.Add(this.TemplateEntityUsingTemplateId);
	
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between TemplateProfileEntity and ProfileEntity over the m:1 relation they have, using the relation between the fields: TemplateProfile.ProfileId - Profile.Id</summary>
		public virtual IEntityRelation ProfileEntityUsingProfileId
		{
			get
			{
				// Many TemplateProfile rows can point at one Profile, and the navigator is named
				// "Profile".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Profile", false);
				// The order is PK then FK, so Profile.ID is matched against
				// TemplateProfile.ProfileId.
				relation.AddEntityFieldPair(ProfileFields.ID, TemplateProfileFields.ProfileId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateProfileEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between TemplateProfileEntity and TemplateEntity over the m:1 relation they have, using the relation between the fields: TemplateProfile.TemplateId - Template.Id</summary>
		public virtual IEntityRelation TemplateEntityUsingTemplateId
		{
			get
			{
				// Many TemplateProfile rows can point at one Template; the two relations together
				// let a query join Template to Profile.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Template", false);
				relation.AddEntityFieldPair(TemplateFields.ID, TemplateProfileFields.TemplateId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateProfileEntity", true);

				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object to use for traversing relations to a subtype (in an inheritance hierarchy).</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>The IEntityRelation which represents the relation to the sub type, or null if not available.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			
			// TemplateProfile takes part in no inheritance hierarchy, so this always returns null.
			return null;
		}
		
		/// <summary>Returns the IEntityRelation object to use for traversing a relation to a supertype (in an inheritance hierarchy).</summary>
		/// <returns>IEntityRelation instance which represents the relation to the super type, or null if not available.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			
			// TemplateProfile has no supertype, so this always returns null.
			return null;
		}
	}
}
