using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DeploymentAddIn. </summary>
	public class DeploymentAddInRelations
	{
		/// <summary> CTor</summary>
		public DeploymentAddInRelations()
		{
		}

		/// <summary>Creates all known relations of this entity in a list for convenience.</summary>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// The only relation is DeploymentAddIn to AddIn, and each call builds a new list.
			return new System.Collections.Generic.List<IEntityRelation>() {AddInEntityUsingAddInID};
		}
		
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between DeploymentAddInEntity and AddInEntity over the m:1 relation they have, using the relation between the fields: DeploymentAddIn.AddInID - AddIn.Id</summary>
		public virtual IEntityRelation AddInEntityUsingAddInID
		{
			get
			{
				// False marks DeploymentAddIn as the foreign key side, holding AddInID.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "AddIn", false);
				// AddIn.ID, the primary key, comes first and the foreign key second.
				relation.AddEntityFieldPair(AddInFields.ID, DeploymentAddInFields.AddInID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AddInEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeploymentAddInEntity", true);
				return relation;
			}
		}
		#endregion

		/// <summary>Creates a IEntityRelation object which represents the relation with the subtype indicated. If subTypeEntityName is empty, if the relation is not defined in this factory for the subtype specified or the entity is not a supertype, it will return null.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no subtype, so the result is always null.
			return null;
		}

		/// <summary>Creates a IEntityRelation object which represents the relation with the supertype indicated. If this entity isn't a subtype or the relation is not defined in this factory it will return null.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so the result is always null.
			return null;
		}
	}
}
