using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: AddIn. </summary>
	public class AddInRelations
	{
		/// <summary>CTor</summary>
		public AddInRelations()
		{
		}

		/// <summary>Gets all relations of the AddInEntity as a list of IEntityRelation objects.</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() { return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>(){DeploymentAddInEntityUsingAddInID, FunctionEntityUsingAddInID};}

		/// <summary>Returns the 1:1 relation for the 'DeploymentAddIn' navigator property</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DeploymentAddInEntityUsingAddInID
		{
			get
			{
				// AddIn is the PK side; DeploymentAddIn holds AddInID as its foreign key, one row
				// per add-in.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "DeploymentAddIn", true);
				toReturn.AddEntityFieldPair(AddInFields.ID, DeploymentAddInFields.AddInID);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AddInEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeploymentAddInEntity", false);
				return toReturn;
			}
		}

		/// <summary>Returns the 1:1 relation for the 'Function' navigator property</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FunctionEntityUsingAddInID
		{
			get
			{
				// Function also holds AddInID, so one AddIn.ID links to one Function through this
				// relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Function", true);
				toReturn.AddEntityFieldPair(AddInFields.ID, FunctionFields.AddInID);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AddInEntity", true);
				// The PK side gets true and the FK side false, matching the start entity of this
				// relation.
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionEntity", false);
				return toReturn;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
		
		#region Included code

		#endregion
	}
}
