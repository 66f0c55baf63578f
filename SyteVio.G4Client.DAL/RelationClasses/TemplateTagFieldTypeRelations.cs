using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: TemplateTagFieldType. </summary>
	public class TemplateTagFieldTypeRelations
	{
		/// <summary>CTor</summary>
		public TemplateTagFieldTypeRelations()
		{
		}

		/// <summary>Gets all relations of the TemplateTagFieldTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.TemplateTagEntityUsingTemplateTagId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between TemplateTagFieldTypeEntity and TemplateTagEntity over the m:1 relation they have, using the relation between the fields:
		/// TemplateTag.ID - TemplateTagFieldType.TemplateTagId
		/// </summary>
		public virtual IEntityRelation TemplateTagEntityUsingTemplateTagId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "TemplateTag", false);
				relation.AddEntityFieldPair(TemplateTagFields.ID, TemplateTagFieldTypeFields.TemplateTagId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateTagEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateTagFieldTypeEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
}
