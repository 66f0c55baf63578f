using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Used to get the Static IRelation objects to build prefetch paths and projections.</summary>
	public class FunctionRelations
	{
		/// <summary>CTor</summary>
		public FunctionRelations() 
		{ 
		}
		/// <summary>Routine to get all relations for this entity type.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Seven relations are registered. The first five are 1:1 relations where Function
			// holds the key. The last two are m:1 relations where Function holds the foreign key.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();

			toReturn.Add(ActionEntityUsingFunctionId);
			toReturn.Add(ButtonFunctionEntityUsingFunctionId);
			toReturn.Add(FunctionObjectEntityUsingFunctionID);
			toReturn.Add(FunctionParameterEntityUsingFunctionId);
			toReturn.Add(MenuActionEntityUsingFunctionID);
			// These two relations point from Function to its AddIn and its Service. Function
			// carries the foreign key fields AddInID and ServiceId.
			toReturn.Add(AddInEntityUsingAddInID);
			toReturn.Add(ServiceEntityUsingServiceId);
			return toReturn;
		}




		/// <summary>Returns a new IEntityRelation object, between FunctionEntity and ActionEntity over the 1:1 relation they have, using the relation between the fields: Function.ID - Action.FunctionId.</summary>
		public virtual IEntityRelation ActionEntityUsingFunctionId
		{
			get 
			{
				// Function is the primary key side. Action refers to it through Action.FunctionId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "Action", true);
				// The field names differ only in case (ID versus FunctionId). They must match the
				// generated field members exactly as written.
				relation.AddEntityFieldPair(FunctionFields.ID, ActionFields.FunctionId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ActionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FunctionEntity and ButtonFunctionEntity over the 1:1 relation they have, using the relation between the fields: Function.ID - ButtonFunction.FunctionId.</summary>
		public virtual IEntityRelation ButtonFunctionEntityUsingFunctionId
		{
			get 
			{
				// Function is the primary key side. ButtonFunction refers to it through
				// ButtonFunction.FunctionId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "ButtonFunction", true);
				relation.AddEntityFieldPair(FunctionFields.ID, ButtonFunctionFields.FunctionId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ButtonFunctionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FunctionEntity and FunctionObjectEntity over the 1:1 relation they have, using the relation between the fields: Function.ID - FunctionObject.FunctionID.</summary>
		public virtual IEntityRelation FunctionObjectEntityUsingFunctionID
		{
			get 
			{
				// The related entity is reached under the name "FunctionObject", and its key field
				// is written as FunctionID, with capital ID.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "FunctionObject", true);
				relation.AddEntityFieldPair(FunctionFields.ID, FunctionObjectFields.FunctionID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionObjectEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FunctionEntity and FunctionParameterEntity over the 1:1 relation they have, using the relation between the fields: Function.ID - FunctionParameter.FunctionId.</summary>
		public virtual IEntityRelation FunctionParameterEntityUsingFunctionId
		{
			get 
			{
				// Function is the primary key side. FunctionParameter refers to it through
				// FunctionParameter.FunctionId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "FunctionParameter", true);
				relation.AddEntityFieldPair(FunctionFields.ID, FunctionParameterFields.FunctionId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionParameterEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FunctionEntity and MenuActionEntity over the 1:1 relation they have, using the relation between the fields: Function.ID - MenuAction.FunctionID.</summary>
		public virtual IEntityRelation MenuActionEntityUsingFunctionID
		{
			get 
			{
				// Function is the primary key side. MenuAction refers to it through
				// MenuAction.FunctionID.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "MenuAction", true);
				relation.AddEntityFieldPair(FunctionFields.ID, MenuActionFields.FunctionID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuActionEntity", false);
				return relation;
			}
		}
        /// <summary>Returns a new IEntityRelation object, between FunctionEntity and AddInEntity over the m:1 relation they have, using the relation between the fields: Function.AddInID - AddIn.ID</summary>
        public virtual IEntityRelation AddInEntityUsingAddInID
        {
            get
            {
                // The value false makes AddIn the primary key side. Many Function rows can share
                // one AddIn.
                IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "AddIn", false);
                // AddIn.ID comes first because it is the primary key side. Function.AddInID is the
                // foreign key that points to it.
                relation.AddEntityFieldPair(AddInFields.ID, FunctionFields.AddInID);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AddInEntity", false);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionEntity", true);
                return relation;
            }
        }
        /// <summary>Returns a new IEntityRelation object, between FunctionEntity and ServiceEntity over the m:1 relation they have, using the relation between the fields: Function.ServiceId - Service.Id</summary>
        public virtual IEntityRelation ServiceEntityUsingServiceId
        {
            get
            {
                // Service is the primary key side. Function.ServiceId is the foreign key that
                // points to it.
                IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Service", false);
                // This relation uses ServiceFields.Id with a lowercase d, the same as in
                // CategoryRelations but unlike the ID members of the other entities.
                relation.AddEntityFieldPair(ServiceFields.Id, FunctionFields.ServiceId);
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ServiceEntity", false);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionEntity", true);
                return relation;
            }
        }

		/// <summary>Gets the IEntityRelation object which represents the sub type relation with the subTypeEntityName specified. If there's no sub type relation defined for the specified name, null is returned. Used by prefetch path generation logic.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>A valid IEntityRelation object if a sub type relation was found with for the sub type specified, otherwise null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No sub type is matched, so the result is always null.
			IEntityRelation toReturn = null;
			return toReturn;
		}
		/// <summary>Returns an IEntityRelation object which represents the relation with the entity acting as supertype for this hierarchy. This method will return null if this entity itself is the supertype of an inheritance hierarchy. </summary>
		/// <returns>IEntityRelation instance or null in case this entity is the supertype in an inheritance hierarchy.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Function has no supertype, so the result is always null.
			return null;
		}

	}
}
