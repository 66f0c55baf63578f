using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: TemplateValueTagParameter. </summary>
	public class TemplateValueTagParameterRelations
	{
		/// <summary>CTor</summary>
		public TemplateValueTagParameterRelations()
		{
		}

		/// <summary>Gets all relations of the TemplateValueTagParameterEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.TemplateValueTagEntityUsingTemplateValueTagId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between TemplateValueTagParameterEntity and TemplateValueTagEntity over the m:1 relation they have, using the relation between the fields:
		/// TemplateValueTag.ID - TemplateValueTagParameter.TemplateValueTagId
		/// </summary>
		public virtual IEntityRelation TemplateValueTagEntityUsingTemplateValueTagId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "TemplateValueTag", false);
				relation.AddEntityFieldPair(TemplateValueTagFields.ID, TemplateValueTagParameterFields.TemplateValueTagId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateValueTagEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateValueTagParameterEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
}
