using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DataChange_Service. </summary>
	public class DataChange_ServiceRelations
	{

		/// <summary>CTor</summary>
		public DataChange_ServiceRelations()
		{
		}

		/// <summary>Gets all relations of the DataChange_ServiceEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// DataChange_Service has no relations, so callers always get an empty list rather than
			// null.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}

		/// <summary>Returns the relation object the entity, to which this relation factory belongs, has with the subtype with the specified name</summary>
		/// <param name="subTypeEntityName">name of direct subtype which is a subtype of the current entity through the relation to return.</param>
		/// <returns>relation which makes the current entity a supertype of the subtype entity with the name specified, or null if not applicable/found</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// DataChange_Service is outside any inheritance hierarchy, so there is no subtype
			// relation to return.
			return null;
		}

		/// <summary>Returns the relation object the entity, to which this relation factory belongs, has with its supertype, if applicable.</summary>
		/// <returns>relation which makes the current entity a subtype of its supertype entity or null if not applicable/found</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// DataChange_Service has no supertype, so this is always null.
			return null;
		}


		#region Included Code

		#endregion
	}
}
