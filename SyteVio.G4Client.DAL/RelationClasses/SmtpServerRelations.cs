using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: SmtpServer. 
	/// </summary>
	public class SmtpServerRelations
	{
		/// <summary>Returns all IEntityRelation objects for this RelationFactory</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Always returns an empty list, because SmtpServer has no relations; callers get an
			// empty list, never null.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between SmtpServerEntity and the related entity represented by the subTypeEntityName parameter.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which has SmtpServerEntity as its supertype.</param>
		/// <returns>IEntityRelation instance which represents the requested relation, or null if not available</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because SmtpServer has no subtypes.
			return null;
		}


		/// <summary>Returns a new IEntityRelation object, between SmtpServerEntity and its supertype entity. </summary>
		/// <returns>an IEntityRelation instance which represents the relation, or null if SmtpServerEntity has no supertype entity.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because SmtpServer has no supertype.
			return null;
		}

	}
}
