using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>
	/// Concurrency predicate factory class. Produces concurrency predicates which should be used to enforce concurrency validation in queries. 
	/// </summary>
	[Serializable]
	public class EntityConcurrencyPredicateFactory : IConcurrencyPredicateFactory
	{	
		/// <summary>CreatePredicate implementation for IConcurrencyPredicateFactory</summary>
		/// <param name="predicateTypeToCreate">Type of the predicate to create.</param>
		/// <param name="containingEntity">The entity containing the values to produce the concurrency predicates</param>
		/// <returns>ready to use concurrency predicate which can be added to other predicates or predicateBuckets</returns>
		public IPredicateExpression CreatePredicate(ConcurrencyPredicateType predicateTypeToCreate, object containingEntity)
		{
			// An empty expression is returned whenever no check applies, so callers can always add
			// the result without a null test.
			IPredicateExpression toReturn = new PredicateExpression();
			IEntity2 contEntity2 = ((IEntity2)containingEntity);
			EntityField2 concurrencyField;

			// compare against the RowVersion column
			concurrencyField = contEntity2.Fields["RowVersion"] as EntityField2;
			
			// object.Equals is used so the test is a plain null check, not the overloaded == on
			// EntityField2, which builds a predicate.
			if(!object.Equals(concurrencyField, null))
			{
				switch(predicateTypeToCreate)
				{
					// Deletes and saves get a version check; every other type falls to default and
					// returns an empty expression, so no version condition is added for it.
					case ConcurrencyPredicateType.Save:
					case ConcurrencyPredicateType.Delete:
						// DbValue holds the version last read from the database, so a row changed
						// since the read no longer matches and the delete or update affects no rows.
						if(concurrencyField.DbValue != null)
						{
							toReturn.Add(concurrencyField==concurrencyField.DbValue);
						}
						else
						{
							// With no database value, as on an entity that was never fetched, the
							// current value is compared instead, so the caller must have set
							// RowVersion for the delete or update to match.
							toReturn.Add(concurrencyField==concurrencyField.CurrentValue);
						}
						break;
					default:
						break;
				}
			}

			return toReturn;
		}
	}
}
