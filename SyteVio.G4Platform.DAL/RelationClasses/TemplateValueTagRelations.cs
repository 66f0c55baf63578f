using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.OleDb;

using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: TemplateValueTag. </summary>
	public class TemplateValueTagRelations
	{
		/// <summary>CTor</summary>
		public TemplateValueTagRelations()
		{
		}

		/// <summary>Gets all relations of the TemplateValueTagEntity as a List of IEntityRelation objects.</summary>
		/// <returns>a List with IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list holds the 1:1 relation first and the m:1 relation second; callers that rely
			// on position depend on this order.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.TemplateValueTagParameterEntityUsingTemplateValueTagId);
			toReturn.Add(this.TemplateValueEntityUsingTemplateValueId);
	
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between TemplateValueTagEntity and TemplateValueTagParameterEntity over the 1:1 relation they have, using the relation between the fields: TemplateValueTag.Id - TemplateValueTagParameter.TemplateValueTagId</summary>
		public virtual IEntityRelation TemplateValueTagParameterEntityUsingTemplateValueTagId
		{
			get
			{
				// In this 1:1 relation the final true flag and the field pair put the primary key
				// on TemplateValueTag and the foreign key on TemplateValueTagParameter.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "TemplateValueTagParameter", true);
				// The order is PK then FK, so TemplateValueTag.ID is matched against
				// TemplateValueTagParameter.TemplateValueTagId.
				relation.AddEntityFieldPair(TemplateValueTagFields.ID, TemplateValueTagParameterFields.TemplateValueTagId);
				// The flags are the reverse of the m:1 relations: TemplateValueTag is marked true
				// here because it is the owning side of this relation.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateValueTagEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateValueTagParameterEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between TemplateValueTagEntity and TemplateValueEntity over the m:1 relation they have, using the relation between the fields: TemplateValueTag.TemplateValueId - TemplateValue.Id</summary>
		public virtual IEntityRelation TemplateValueEntityUsingTemplateValueId
		{
			get
			{
				// In this relation TemplateValueTag is the FK side, so one TemplateValue can have
				// many tags.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "TemplateValue", false);
				relation.AddEntityFieldPair(TemplateValueFields.ID, TemplateValueTagFields.TemplateValueId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateValueEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateValueTagEntity", true);

				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object to use for traversing relations to a subtype (in an inheritance hierarchy).</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>The IEntityRelation which represents the relation to the sub type, or null if not available.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			
			// TemplateValueTag takes part in no inheritance hierarchy, so this always returns
			// null.
			return null;
		}
		
		/// <summary>Returns the IEntityRelation object to use for traversing a relation to a supertype (in an inheritance hierarchy).</summary>
		/// <returns>IEntityRelation instance which represents the relation to the super type, or null if not available.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			
			// TemplateValueTag has no supertype, so this always returns null.
			return null;
		}
	}
}
