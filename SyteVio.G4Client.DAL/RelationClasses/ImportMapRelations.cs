using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: ImportMap. 
	/// </summary>
	public class ImportMapRelations
	{
		/// <summary>Returns all relation objects which represent 1:n relations to ImportFieldEntity</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The only relation is one-to-many toward ImportField; a new instance is built on each
			// call.
			return new List<IEntityRelation>()	{ImportFieldEntityUsingImportMapId};
		}

		/// <summary>1:n ImportMap.ID - ImportField.ImportMapId</summary>
		public virtual IEntityRelation ImportFieldEntityUsingImportMapId
		{
			get
			{
				// One-to-many with ImportMap as the primary key side, so true is passed here and
				// ImportField gets false below.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ImportField", true);
				// ImportMap.ID is the primary key and ImportField.ImportMapId the foreign key; the
				// primary key must come first.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.ImportMapFields.ID, SyteVio.G4Client.DAL.HelperClasses.ImportFieldFields.ImportMapId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ImportMapEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ImportFieldEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between ImportMapEntity and the related entity represented by the subTypeEntityName parameter.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which has ImportMapEntity as its supertype.</param>
		/// <returns>IEntityRelation instance which represents the requested relation, or null if not available</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because ImportMap has no subtypes.
			return null;
		}


		/// <summary>Returns a new IEntityRelation object, between ImportMapEntity and its supertype entity. </summary>
		/// <returns>an IEntityRelation instance which represents the relation, or null if ImportMapEntity has no supertype entity.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because ImportMap has no supertype.
			return null;
		}

	}
}
