using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: SignupOptionValue. </summary>
	public class SignupOptionValueRelations
	{
		/// <summary>CTor</summary>
		public SignupOptionValueRelations()
		{
		}

		/// <summary>Gets all relations of the SignupOptionValueEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.SignupOptionEntityUsingSignupOptionID);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between SignupOptionValueEntity and SignupOptionEntity over the m:1 relation they have, using the relation between the fields:
		/// SignupOption.ID - SignupOptionValue.SignupOptionID
		/// </summary>
		public virtual IEntityRelation SignupOptionEntityUsingSignupOptionID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "SignupOption", false);
				relation.AddEntityFieldPair(SignupOptionFields.ID, SignupOptionValueFields.SignupOptionID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SignupOptionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SignupOptionValueEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
}
