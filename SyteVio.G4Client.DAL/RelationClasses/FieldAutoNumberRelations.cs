using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FieldAutoNumber. </summary>
	public class FieldAutoNumberRelations
	{
		/// <summary>CTor</summary>
		public FieldAutoNumberRelations()
		{
		}

		/// <summary>Gets all relations of the FieldAutoNumberEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FieldEntityUsingFieldId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between FieldAutoNumberEntity and FieldEntity over the m:1 relation they have, using the relation between the fields:
		/// Field.ID - FieldAutoNumber.FieldId
		/// </summary>
		public virtual IEntityRelation FieldEntityUsingFieldId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Field", false);
				relation.AddEntityFieldPair(FieldFields.ID, FieldAutoNumberFields.FieldId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldAutoNumberEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
}
