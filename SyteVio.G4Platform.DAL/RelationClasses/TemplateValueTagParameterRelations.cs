using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: TemplateValueTagParameter. </summary>
	public class TemplateValueTagParameterRelations
	{

		/// <summary>CTor</summary>
		public TemplateValueTagParameterRelations()
		{
		}

		/// <summary>Gets all relations of the TemplateValueTagParameterEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// TemplateValueTagParameter's only relation, the one to its parent TemplateValueTag.
			toReturn.Add(this.TemplateValueTagEntityUsingTemplateValueTagId);

			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between TemplateValueTagParameterEntity and TemplateValueTagEntity over the m:1 relation they have, using the relation between the fields: TemplateValueTagParameter.TemplateValueTagId - TemplateValueTag.Id</summary>
		public virtual IEntityRelation TemplateValueTagEntityUsingTemplateValueTagId
		{
			get	
			{
				// This relation is mapped onto the property "TemplateValueTag". A new instance is
				// returned on each call.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "TemplateValueTag", false);
				// Links TemplateValueTag.ID to TemplateValueTagParameter.TemplateValueTagId.
				relation.AddEntityFieldPair(TemplateValueTagFields.ID, TemplateValueTagParameterFields.TemplateValueTagId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateValueTagEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateValueTagParameterEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation object the entity, to which this relation factory belongs, has with the subtype with the specified name</summary>
		/// <param name="subTypeEntityName">name of direct subtype which is a subtype of the current entity through the relation to return.</param>
		/// <returns>relation which makes the current entity a supertype of the subtype entity with the name specified, or null if not applicable/found</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// TemplateValueTagParameter takes part in no inheritance hierarchy, so the result is
			// always null.
			return null;
		}

		/// <summary>Returns the relation object the entity, to which this relation factory belongs, has with its supertype, if applicable.</summary>
		/// <returns>relation which makes the current entity a subtype of its supertype entity or null if not applicable/found</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// TemplateValueTagParameter has no supertype, so this always returns null.
			return null;
		}


		#region Included Code

		#endregion
	}
}
