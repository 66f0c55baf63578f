using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FunctionObject. </summary>
	public class FunctionObjectRelations
	{

		/// <summary>CTor</summary>
		public FunctionObjectRelations()
		{
		}

		/// <summary>Gets all relations of the FunctionObjectEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// FunctionObject's only relation, the one to its parent Function.
			toReturn.Add(this.FunctionEntityUsingFunctionID);

			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between FunctionObjectEntity and FunctionEntity over the m:1 relation they have, using the relation between the fields: FunctionObject.FunctionID - Function.ID</summary>
		public virtual IEntityRelation FunctionEntityUsingFunctionID
		{
			get	
			{
				// This relation is mapped onto the property "Function". Each call returns a fresh
				// instance.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Function", false);
				// Links Function.ID to FunctionObject.FunctionID.
				relation.AddEntityFieldPair(FunctionFields.ID, FunctionObjectFields.FunctionID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionObjectEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation object the entity, to which this relation factory belongs, has with the subtype with the specified name</summary>
		/// <param name="subTypeEntityName">name of direct subtype which is a subtype of the current entity through the relation to return.</param>
		/// <returns>relation which makes the current entity a supertype of the subtype entity with the name specified, or null if not applicable/found</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// FunctionObject is part of no inheritance hierarchy, so this always returns null.
			return null;
		}

		/// <summary>Returns the relation object the entity, to which this relation factory belongs, has with its supertype, if applicable.</summary>
		/// <returns>relation which makes the current entity a subtype of its supertype entity or null if not applicable/found</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype for FunctionObject, so this always returns null.
			return null;
		}


		#region Included Code

		#endregion
	}
}
