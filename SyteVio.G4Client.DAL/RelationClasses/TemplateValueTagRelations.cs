///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: TemplateValueTag. </summary>
	public class TemplateValueTagRelations
	{
		/// <summary>CTor</summary>
		public TemplateValueTagRelations()
		{
		}

		/// <summary>Gets all relations of the TemplateValueTagEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Relations are listed in declaration order, and each property call builds a new
			// relation object.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.TemplateValueTagParameterEntityUsingTemplateValueTagId);
			toReturn.Add(this.TemplateTagEntityUsingTemplateTagId);
			toReturn.Add(this.TemplateValueEntityUsingTemplateValueId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between TemplateValueTagEntity and TemplateValueTagParameterEntity over the 1:n relation they have, using the relation between the fields:
		/// TemplateValueTag.ID - TemplateValueTagParameter.TemplateValueTagId
		/// </summary>
		public virtual IEntityRelation TemplateValueTagParameterEntityUsingTemplateValueTagId
		{
			get
			{
				// TemplateValueTag is the PK side here, so the trailing flag is true; in the two
				// m:1 relations below the other entity holds the PK and the flag is false.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "TemplateValueTagParameter", true);
				relation.AddEntityFieldPair(TemplateValueTagFields.ID, TemplateValueTagParameterFields.TemplateValueTagId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateValueTagEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateValueTagParameterEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between TemplateValueTagEntity and TemplateTagEntity over the m:1 relation they have, using the relation between the fields:
		/// TemplateValueTag.TemplateTagId - TemplateTag.ID
		/// </summary>
		public virtual IEntityRelation TemplateTagEntityUsingTemplateTagId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "TemplateTag", false);
				// The field pair is always given as PK field first and FK field second, which is
				// why TemplateTag.ID comes before TemplateValueTag.TemplateTagId.
				relation.AddEntityFieldPair(TemplateTagFields.ID, TemplateValueTagFields.TemplateTagId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateTagEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateValueTagEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between TemplateValueTagEntity and TemplateValueEntity over the m:1 relation they have, using the relation between the fields:
		/// TemplateValueTag.TemplateValueId - TemplateValue.ID
		/// </summary>
		public virtual IEntityRelation TemplateValueEntityUsingTemplateValueId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "TemplateValue", false);
				relation.AddEntityFieldPair(TemplateValueFields.ID, TemplateValueTagFields.TemplateValueId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateValueEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateValueTagEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion
	}
}
