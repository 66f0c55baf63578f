///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 4.1
// Code is generated on: 10/23/2013 6:00:34 PM
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
///////////////////////////////////////////////////////////////
using SyteVio.G4Platform.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DeploymentRequirementEntity</summary>
	public class DeploymentRequirementFields
	{
		/// <summary>Creates a new DeploymentRequirementEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// Every property returns a new field from DeploymentRequirementFieldIndex, so changes
			// made to one returned field stay in the query that uses it.
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentRequirementFieldIndex.ID);}
		}
		
		/// <summary>Creates a new DeploymentRequirementEntity.DeploymentId field instance</summary>
		public static EntityField2 DeploymentId
		{
			// DeploymentId is the field to join or filter on when fetching the requirements of one
			// deployment through DeploymentFields.ID.
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentRequirementFieldIndex.DeploymentId);}
		}
		
		/// <summary>Creates a new DeploymentRequirementEntity.EntityId field instance</summary>
		public static EntityField2 EntityId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentRequirementFieldIndex.EntityId);}
		}
		
		/// <summary>Creates a new DeploymentRequirementEntity.RecordId field instance</summary>
		public static EntityField2 RecordId
		{
			// EntityId and RecordId are separate fields, so a filter that should match one
			// required record has to compare both.
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentRequirementFieldIndex.RecordId);}
		}
		
		/// <summary>Creates a new DeploymentRequirementEntity.IsOptional field instance</summary>
		public static EntityField2 IsOptional
		{
			// IsOptional and IsPrerequisite are two distinct fields; a query that tests one of
			// them leaves the other unconstrained.
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentRequirementFieldIndex.IsOptional);}
		}
		
		/// <summary>Creates a new DeploymentRequirementEntity.IsPrerequisite field instance</summary>
		public static EntityField2 IsPrerequisite
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentRequirementFieldIndex.IsPrerequisite);}
		}
		
		/// <summary>Creates a new DeploymentRequirementEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentRequirementFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new DeploymentRequirementEntity.CreatedByUserId field instance</summary>
		public static EntityField2 CreatedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentRequirementFieldIndex.CreatedByUserId);}
		}
		
		/// <summary>Creates a new DeploymentRequirementEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentRequirementFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Creates a new DeploymentRequirementEntity.ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentRequirementFieldIndex.ModifiedByUserId);}
		}
		
		/// <summary>Creates a new DeploymentRequirementEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// RowVersion carries the concurrency value for this entity, to be compared when an
			// update must not overwrite a row changed after it was read.
			get { return (EntityField2)EntityFieldFactory.Create(DeploymentRequirementFieldIndex.RowVersion);}
		}
	}
}
