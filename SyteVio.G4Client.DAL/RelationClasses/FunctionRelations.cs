using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Function. </summary>
	public class FunctionRelations
	{
		/// <summary>CTor</summary>
		public FunctionRelations()
		{
		}

		/// <summary>Gets all relations of the FunctionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ActionEntityUsingFunctionId);
			toReturn.Add(this.AddInEntityUsingAddInID);
			toReturn.Add(this.ButtonFunctionEntityUsingFunctionId);
			toReturn.Add(this.FunctionObjectEntityUsingFunctionID);
			toReturn.Add(this.FunctionParameterEntityUsingFunctionId);
			toReturn.Add(this.MenuActionEntityUsingFunctionID);
			toReturn.Add(this.ServiceEntityUsingServiceId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between FunctionEntity and ActionEntity over the 1:n relation they have, using the relation between the fields:
		/// Function.ID - Action.FunctionId
		/// </summary>
		public virtual IEntityRelation ActionEntityUsingFunctionId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Action", true);
				relation.AddEntityFieldPair(FunctionFields.ID, ActionFields.FunctionId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ActionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FunctionEntity and AddInEntity over the m:1 relation they have, using the relation between the fields:
		/// AddIn.ID - Function.AddInID
		/// </summary>
		public virtual IEntityRelation AddInEntityUsingAddInID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "AddIn", false);
				relation.AddEntityFieldPair(AddInFields.ID, FunctionFields.AddInID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AddInEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FunctionEntity and ButtonFunctionEntity over the 1:n relation they have, using the relation between the fields:
		/// Function.ID - ButtonFunction.FunctionId
		/// </summary>
		public virtual IEntityRelation ButtonFunctionEntityUsingFunctionId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ButtonFunction", true);
				relation.AddEntityFieldPair(FunctionFields.ID, ButtonFunctionFields.FunctionId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ButtonFunctionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FunctionEntity and FunctionObjectEntity over the 1:n relation they have, using the relation between the fields:
		/// Function.ID - FunctionObject.FunctionID
		/// </summary>
		public virtual IEntityRelation FunctionObjectEntityUsingFunctionID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FunctionObject", true);
				relation.AddEntityFieldPair(FunctionFields.ID, FunctionObjectFields.FunctionID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionObjectEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FunctionEntity and FunctionParameterEntity over the 1:n relation they have, using the relation between the fields:
		/// Function.ID - FunctionParameter.FunctionId
		/// </summary>
		public virtual IEntityRelation FunctionParameterEntityUsingFunctionId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FunctionParameter", true);
				relation.AddEntityFieldPair(FunctionFields.ID, FunctionParameterFields.FunctionId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionParameterEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FunctionEntity and MenuActionEntity over the 1:n relation they have, using the relation between the fields:
		/// Function.ID - MenuAction.FunctionID
		/// </summary>
		public virtual IEntityRelation MenuActionEntityUsingFunctionID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "MenuAction", true);
				relation.AddEntityFieldPair(FunctionFields.ID, MenuActionFields.FunctionID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuActionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FunctionEntity and ServiceEntity over the m:1 relation they have, using the relation between the fields:
		/// Service.ID - Function.ServiceId
		/// </summary>
		public virtual IEntityRelation ServiceEntityUsingServiceId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Service", false);
				relation.AddEntityFieldPair(ServiceFields.ID, FunctionFields.ServiceId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ServiceEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
}
