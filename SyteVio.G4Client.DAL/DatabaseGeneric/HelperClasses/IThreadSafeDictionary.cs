using System.Collections;
using System.Collections.Generic;

namespace SyteVio.G4Client.DAL.DatabaseGeneric.HelperClasses
{
	/// <summary>
	/// Thread safe interface for a Dictionary.
	/// </summary>
	public interface IThreadSafeDictionary<TKey, TValue> : IDictionary<TKey, TValue>
	{
		/// <summary>
		/// Merges the safe.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <param name="newValue">The new value.</param>
		void MergeSafe(TKey key, TValue newValue);

		/// <summary>
		/// Removes the safe.
		/// </summary>
		/// <param name="key">The key.</param>
		void RemoveSafe(TKey key);
	}
}
