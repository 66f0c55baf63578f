using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.EntityClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: AuditExemption. </summary>
	public class AuditExemptionRelations
	{
			/// <summary>Returns all relations of the entity as a list with IEntityRelation objects.</summary>
		/// <returns>List with all relations for this Entity</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new empty list is returned on each call because AuditExemption has no mapped
			// relations; callers get zero entries, never null.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}

		/// <summary>Returns the relation to the given subtype; this entity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null for any name.
			return null;
		}
		
		/// <summary>Returns the relation to the supertype; this entity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#region Included Code

		#endregion
	}
}
