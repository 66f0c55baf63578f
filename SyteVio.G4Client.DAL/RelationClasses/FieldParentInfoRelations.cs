using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.EntityClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FieldParentInfo. </summary>
	public class FieldParentInfoRelations
	{
		/// <summary>Returns all relations of the entity as a list with IEntityRelation objects.</summary>
		/// <returns>List with all relations for this Entity</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// All four relations are one-to-many from FieldParentInfo.ID, so this entity is only
			// ever the PK side here.
			return new List<IEntityRelation>()
			{
				this.FieldParentPathEntityUsingFieldParentID,
				this.FilterFieldEntityUsingFieldParentInfoId,
				this.ReportFieldEntityUsingFieldParentInfoId,
				this.ViewFieldEntityUsingFieldParentInfoId
			};
		}
		
		/// <summary>Returns a new IEntityRelation object, between FieldParentInfoEntity and FieldParentPathEntity over the 1:n relation they have, using the relation between the fields:
		/// FieldParentInfo.ID - FieldParentPath.FieldParentID
		/// </summary>
		public virtual IEntityRelation FieldParentPathEntityUsingFieldParentID
		{
			get	
			{
				// FieldParentPath uses "FieldParentID" as its FK name, not "FieldParentInfoId" as
				// the other three do.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FieldParentPath", true);
				relation.AddEntityFieldPair(FieldParentInfoFields.ID, FieldParentPathFields.FieldParentID);
				
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldParentInfoEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldParentPathEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between FieldParentInfoEntity and FilterFieldEntity over the 1:n relation they have, using the relation between the fields:
		/// FieldParentInfo.ID - FilterField.FieldParentInfoId
		/// </summary>
		public virtual IEntityRelation FilterFieldEntityUsingFieldParentInfoId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FilterField", true);
				relation.AddEntityFieldPair(FieldParentInfoFields.ID, FilterFieldFields.FieldParentInfoId);
				
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldParentInfoEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterFieldEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between FieldParentInfoEntity and ReportFieldEntity over the 1:n relation they have, using the relation between the fields:
		/// FieldParentInfo.ID - ReportField.FieldParentInfoId
		/// </summary>
		public virtual IEntityRelation ReportFieldEntityUsingFieldParentInfoId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ReportField", true);
				relation.AddEntityFieldPair(FieldParentInfoFields.ID, ReportFieldFields.FieldParentInfoId);
				
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldParentInfoEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportFieldEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between FieldParentInfoEntity and ViewFieldEntity over the 1:n relation they have, using the relation between the fields:
		/// FieldParentInfo.ID - ViewField.FieldParentInfoId
		/// </summary>
		public virtual IEntityRelation ViewFieldEntityUsingFieldParentInfoId
		{
			get	
			{
				// Mirror of ViewFieldRelations.FieldParentInfoEntityUsingFieldParentInfoId, built
				// from the same field pair in the opposite direction.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ViewField", true);
				relation.AddEntityFieldPair(FieldParentInfoFields.ID, ViewFieldFields.FieldParentInfoId);
				
				// The PK side is the start entity of this one-to-many relation, so its flag is
				// true.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldParentInfoEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ViewFieldEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns the relation to the given subtype; this entity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null because no hierarchy is mapped.
			return null;
		}
		
		/// <summary>Returns the relation to the supertype; this entity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
		#region Included Code

		#endregion
	}
}
