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
	/// <summary>Implements the relations factory for the entity: FieldProfilePermission. </summary>
	public class FieldProfilePermissionRelations
	{
		/// <summary>CTor</summary>
		public FieldProfilePermissionRelations()
		{
		}

		/// <summary>Gets all relations of the FieldProfilePermissionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both entries are many-to-one toward a parent, so a query over these relations joins
			// one Field row and one Profile row per permission row.
			return new List<IEntityRelation>()
			{
				this.FieldEntityUsingFieldID,
				this.ProfileEntityUsingProfileID
			};
		}

		/// <summary>Returns a new IEntityRelation object, between FieldProfilePermissionEntity and FieldEntity over the m:1 relation they have, using the relation between the fields: FieldProfilePermission.FieldID - Field.ID</summary>
		public virtual IEntityRelation FieldEntityUsingFieldID
		{
			get
			{
				// FieldProfilePermission holds the foreign key FieldID, which is why the
				// start-entity flag is false for the Field side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Field", false);
				// The primary key field of Field must come first, ahead of the foreign key field
				// that points at it.
				relation.AddEntityFieldPair<EntityField2>(FieldFields.ID, FieldProfilePermissionFields.FieldID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldProfilePermissionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FieldProfilePermissionEntity and ProfileEntity over the m:1 relation they have, using the relation between the fields: FieldProfilePermission.ProfileID - Profile.ID</summary>
		public virtual IEntityRelation ProfileEntityUsingProfileID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Profile", false);
				// This mirrors the Field relation above: ProfileID on the permission row must
				// match Profile.ID.
				relation.AddEntityFieldPair<EntityField2>(ProfileFields.ID, FieldProfilePermissionFields.ProfileID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", false);
				// FieldProfilePermission is passed true here because the relation is seen from
				// this entity's side.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldProfilePermissionEntity", true);
				return relation;
			}
		}


		#region Custom relation code

		/// <summary> will return the subtype relation for the particular subtype entity name passed in or null if not found</summary> 
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because no subtypes are mapped for this entity.
			return null;
		}	
		
		
		/// <summary> will return the Supertype relation for 'this' entity or null if it doesn't have one.</summary> 
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}		
		#endregion
	}
}
