using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: ImportFilter. 
	/// </summary>
	public class ImportFilterRelations
	{
		/// <summary>Returns all relation objects which represent m:1 relations to ImportFieldEntity</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The single relation is many-to-one toward ImportField; a new instance is built on
			// each call.
			return new List<IEntityRelation>()	{ImportFieldEntityUsingImportMapFieldId};
		}

		/// <summary>m:1 ImportFilter.ImportMapFieldId - ImportField.Id</summary>
		public virtual IEntityRelation ImportFieldEntityUsingImportMapFieldId
		{
			get
			{
				// ImportFilter holds the foreign key, so false is passed and ImportFilter gets
				// true below.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ImportField", false);
				// The foreign key is named ImportMapFieldId yet it points at ImportField.ID, not
				// at ImportMap.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.ImportFieldFields.ID, SyteVio.G4Client.DAL.HelperClasses.ImportFilterFields.ImportMapFieldId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ImportFieldEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ImportFilterEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between ImportFilterEntity and the related entity represented by the subTypeEntityName parameter.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which has ImportFilterEntity as its supertype.</param>
		/// <returns>IEntityRelation instance which represents the requested relation, or null if not available</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because ImportFilter has no subtypes.
			return null;
		}


		/// <summary>Returns a new IEntityRelation object, between ImportFilterEntity and its supertype entity. </summary>
		/// <returns>an IEntityRelation instance which represents the relation, or null if ImportFilterEntity has no supertype entity.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because ImportFilter has no supertype.
			return null;
		}

	}
}
