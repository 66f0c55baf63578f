using System.Collections.Generic;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ReportField. </summary>
	public class ReportFieldRelations
	{
		/// <summary>CTor</summary>
		public ReportFieldRelations()
		{
		}

		/// <summary>Gets all relations of the ReportFieldEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each property getter builds a new relation object on every call, so this list holds
			// fresh instances and callers may change them without affecting later calls.
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { FieldEntityUsingFieldID, FieldParentInfoEntityUsingFieldParentInfoId, ReportEntityUsingReportID};
		}
		
		/// <summary>Returns the relation object based on FieldEntity.ID -> ReportFieldEntity.FieldID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FieldEntityUsingFieldID
		{
			get
			{
				// ManyToOne with the last argument false marks this entity as the foreign-key
				// side: many report fields can point at one field row.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Field", false);
				// The pair order matters: the primary-key field of FieldEntity comes first and the
				// foreign-key field of ReportFieldEntity second; swapping them would invert the
				// join direction.
				toReturn.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.FieldFields.ID, SyteVio.G4Client.DAL.HelperClasses.ReportFieldFields.FieldID);
				// The boolean passed here is false for the PK side and true for the FK side,
				// matching the side the entity plays in this relation.
				toReturn.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				toReturn.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportFieldEntity", true);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object based on FieldParentInfoEntity.ID -> ReportFieldEntity.FieldParentInfoId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FieldParentInfoEntityUsingFieldParentInfoId
		{
			get
			{
				// Same many-to-one shape as the Field relation, keyed on FieldParentInfoId instead
				// of FieldID.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FieldParentInfo", false);
				toReturn.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.FieldParentInfoFields.ID, SyteVio.G4Client.DAL.HelperClasses.ReportFieldFields.FieldParentInfoId);
				toReturn.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldParentInfoEntity", false);
				toReturn.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportFieldEntity", true);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object based on ReportEntity.ID -> ReportFieldEntity.ReportID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportEntityUsingReportID
		{
			get
			{
				// A report owns many report fields; ReportFieldEntity.ReportID holds the key of
				// its report.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Report", false);
				toReturn.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.ReportFields.ID, SyteVio.G4Client.DAL.HelperClasses.ReportFieldFields.ReportID);
				toReturn.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportEntity", false);
				toReturn.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportFieldEntity", true);
				return toReturn;
			}
		}
		
		/// <summary>Returns the requested sub type relation if available, otherwise null</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which has the requested relation to this entity.</param>
		/// <returns>Null if not found, otherwise an IEntityRelation which represents the requested relation</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// ReportField has no subtypes here, so every name yields null; callers must handle a
			// null result.
			return null;
		}

		/// <summary>Returns the relation to the super type if available, otherwise null</summary>
		/// <returns>Null if not found, otherwise an IEntityRelation which represents the super type relation</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Null here means ReportField is not part of an inheritance hierarchy that needs a
			// supertype join.
			return null;
		}
	}
}
