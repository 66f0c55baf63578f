using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.RelationClasses;


namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: AddIn. </summary>
	public class AddInRelations
	{
		/// <summary>CTor</summary>
		public AddInRelations()
		{
		}
		#region Class Member Methods

		/// <summary>
		/// Builds a fresh list on every call, so callers may modify it without affecting other
		/// callers.
		/// </summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FunctionEntityUsingAddInID);
			toReturn.Add(this.DeploymentEntityUsingDeploymentId);
			return toReturn;
		}
		#endregion

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between AddInEntity and FunctionEntity over the 1:n relation they have, using the relation between the fields: AddIn.ID - Function.AddInID</summary>
		public virtual IEntityRelation FunctionEntityUsingAddInID
		{
			get
			{ 
				// Each get returns a new relation object, so setting inheritance info or aliases
				// on one result never leaks into another. The name "Function" is the navigator on
				// AddIn; true marks AddIn as the primary-key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Function", true);
				// Field pairs go primary key first: AddIn.ID matched to Function.AddInID.
				relation.AddEntityFieldPair(AddInFields.ID, FunctionFields.AddInID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AddInEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AddInEntity and DeploymentEntity over the m:1 relation they have, using the relation between the fields: AddIn.DeploymentId - Deployment.ID</summary>
		public virtual IEntityRelation DeploymentEntityUsingDeploymentId
		{
			get
			{ 
				// Here false means AddIn is not the primary-key side; it holds the foreign key
				// DeploymentId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Deployment", false);
				// Deployment.ID comes first as the primary-key field, even though this relation is
				// read from AddIn.
				relation.AddEntityFieldPair(DeploymentFields.ID, AddInFields.DeploymentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeploymentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AddInEntity", true);
				return relation;
			}
		}
		
		#endregion
		
		/// <summary>Gets the relation to the given subtype entity. AddIn has no subtypes, so this always returns null.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Gets the relation to the supertype entity. AddIn has no supertype, so this always returns null.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
