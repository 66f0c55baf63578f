using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;


namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: SectionField. </summary>
	public class SectionFieldRelations
	{
		/// <summary>CTor</summary>
		public SectionFieldRelations()
		{
		}

		/// <summary>Gets all relations of the SectionFieldEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a new list with fresh relation objects from the properties below.
			return new List<IEntityRelation>()
			{
				this.FieldEntityUsingFieldID,
				this.SectionEntityUsingSectionID
			};
		}

		/// <summary>Returns the relation object representing the N:1 relation 'Field_.Field - SectionField_.FieldID'.</summary>
		/// <returns>the IEntityRelation object representing the relation</returns>
		public virtual IEntityRelation FieldEntityUsingFieldID
		{
			// Builds a new relation object on every read, so callers can change it without
			// touching other users.
			get	
			{
				// SectionField is the many side: each section field points to one field, and
				// "Field" names that end of the relation.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Field", false);
				// Pairs the primary key Field.ID with the foreign key SectionField.FieldID.
				relation.AddEntityFieldPair(HelperClasses.FieldFields.ID, HelperClasses.SectionFieldFields.FieldID);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				relation.InheritanceInfoFkSideEntity= HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SectionFieldEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object representing the N:1 relation 'Section_.Section - SectionField_.SectionID'.</summary>
		/// <returns>the IEntityRelation object representing the relation</returns>
		public virtual IEntityRelation SectionEntityUsingSectionID
		{
			get	
			{
				// Each section field belongs to one section, reached by the "Section" relation
				// name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Section", false);
				// Pairs the primary key Section.ID with the foreign key SectionField.SectionID.
				relation.AddEntityFieldPair(HelperClasses.SectionFields.ID, HelperClasses.SectionFieldFields.SectionID);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SectionEntity", false);
				relation.InheritanceInfoFkSideEntity= HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SectionFieldEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation between this entity and the given subtype entity; this entity has none.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>the IEntityRelation object</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null because SectionField takes part in no inheritance hierarchy.
			return null;
		}

		/// <summary>Returns the relation between this entity and its supertype; this entity has none.</summary>
		/// <returns>the IEntityRelation object</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
