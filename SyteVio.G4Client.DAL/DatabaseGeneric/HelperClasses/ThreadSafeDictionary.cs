using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace SyteVio.G4Client.DAL.DatabaseGeneric.HelperClasses
{
	/// <summary>
	/// A dictionary whose every member takes the reader/writer lock, shared by the threads of the service.
	/// Enumeration, Keys and Values work on a copy taken under the read lock.
	/// </summary>
	public class ThreadSafeDictionary<TKey, TValue> : IThreadSafeDictionary<TKey, TValue>
	{
		/// <summary>The wrapped dictionary; derived classes take dictionaryLock around its use.</summary>
		protected readonly IDictionary<TKey, TValue> dict = new Dictionary<TKey, TValue>();

		/// <summary>The lock guarding dict.</summary>
		protected readonly ReaderWriterLockSlim dictionaryLock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);

		/// <summary>Adds the value, or replaces the one stored under the key.</summary>
		public virtual void MergeSafe(TKey key, TValue newValue)
		{
			using (new WriteLock(dictionaryLock))
			{
				dict[key] = newValue;
			}
		}

		/// <summary>Removes the key if it is present.</summary>
		public virtual void RemoveSafe(TKey key)
		{
			using (new WriteLock(dictionaryLock))
			{
				dict.Remove(key);
			}
		}

		/// <summary>Adds the value when the key is absent; returns the value stored under the key afterwards.</summary>
		public virtual TValue AddIfNotPresent(TKey key, TValue value)
		{
			using (new WriteLock(dictionaryLock))
			{
				TValue existing;
				if (dict.TryGetValue(key, out existing))
				{
					return existing;
				}
				dict.Add(key, value);
				return value;
			}
		}

		public virtual void Add(TKey key, TValue value)
		{
			using (new WriteLock(dictionaryLock))
			{
				dict.Add(key, value);
			}
		}

		public virtual bool ContainsKey(TKey key)
		{
			using (new ReadOnlyLock(dictionaryLock))
			{
				return dict.ContainsKey(key);
			}
		}

		public virtual bool Remove(TKey key)
		{
			using (new WriteLock(dictionaryLock))
			{
				return dict.Remove(key);
			}
		}

		public virtual bool TryGetValue(TKey key, out TValue value)
		{
			using (new ReadOnlyLock(dictionaryLock))
			{
				return dict.TryGetValue(key, out value);
			}
		}

		public virtual TValue this[TKey key]
		{
			get
			{
				using (new ReadOnlyLock(dictionaryLock))
				{
					return dict[key];
				}
			}
			set
			{
				using (new WriteLock(dictionaryLock))
				{
					dict[key] = value;
				}
			}
		}

		public virtual ICollection<TKey> Keys
		{
			get
			{
				using (new ReadOnlyLock(dictionaryLock))
				{
					return new List<TKey>(dict.Keys);
				}
			}
		}

		public virtual ICollection<TValue> Values
		{
			get
			{
				using (new ReadOnlyLock(dictionaryLock))
				{
					return new List<TValue>(dict.Values);
				}
			}
		}

		public virtual void Clear()
		{
			using (new WriteLock(dictionaryLock))
			{
				dict.Clear();
			}
		}

		public virtual int Count
		{
			get
			{
				using (new ReadOnlyLock(dictionaryLock))
				{
					return dict.Count;
				}
			}
		}

		public virtual bool IsReadOnly
		{
			get { return false; }
		}

		public virtual void Add(KeyValuePair<TKey, TValue> item)
		{
			using (new WriteLock(dictionaryLock))
			{
				dict.Add(item);
			}
		}

		public virtual bool Contains(KeyValuePair<TKey, TValue> item)
		{
			using (new ReadOnlyLock(dictionaryLock))
			{
				return dict.Contains(item);
			}
		}

		public virtual void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex)
		{
			using (new ReadOnlyLock(dictionaryLock))
			{
				dict.CopyTo(array, arrayIndex);
			}
		}

		public virtual bool Remove(KeyValuePair<TKey, TValue> item)
		{
			using (new WriteLock(dictionaryLock))
			{
				return dict.Remove(item);
			}
		}

		public virtual IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
		{
			using (new ReadOnlyLock(dictionaryLock))
			{
				return new List<KeyValuePair<TKey, TValue>>(dict).GetEnumerator();
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	/// <summary>Takes and releases the reader/writer locks for the lock classes in Locks.cs.</summary>
	public static class Locks
	{
		/// <summary>A read lock that may be upgraded to a write lock while held.</summary>
		public static void GetReadLock(ReaderWriterLockSlim locks)
		{
			locks.EnterUpgradeableReadLock();
		}

		public static void ReleaseReadLock(ReaderWriterLockSlim locks)
		{
			if (locks.IsUpgradeableReadLockHeld)
				locks.ExitUpgradeableReadLock();
		}

		/// <summary>A shared read lock.</summary>
		public static void GetReadOnlyLock(ReaderWriterLockSlim locks)
		{
			locks.EnterReadLock();
		}

		public static void ReleaseReadOnlyLock(ReaderWriterLockSlim locks)
		{
			if (locks.IsReadLockHeld)
				locks.ExitReadLock();
		}

		public static void GetWriteLock(ReaderWriterLockSlim locks)
		{
			locks.EnterWriteLock();
		}

		public static void ReleaseWriteLock(ReaderWriterLockSlim locks)
		{
			if (locks.IsWriteLockHeld)
				locks.ExitWriteLock();
		}
	}
}
