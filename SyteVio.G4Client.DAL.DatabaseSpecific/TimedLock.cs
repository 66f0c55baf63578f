using System;
using System.Threading;
using SyteVio.G4Client.G4Shared;

namespace SyteVio.G4Client.DAL.DatabaseSpecific
{
	/// <summary>
	/// A lock on an object that gives up after a timeout instead of waiting forever. Used as
	/// <c>using (TimedLock.Lock(obj)) { ... }</c>; disposing it releases the lock.
	/// </summary>
	public struct TimedLock : IDisposable
	{
		private static readonly TimeSpan DefaultTimeout = TimeSpan.FromSeconds(10);

		private readonly object _target;

		private TimedLock(object target)
		{
			_target = target;
		}

		public static TimedLock Lock(object target)
		{
			return Lock(target, DefaultTimeout);
		}

		/// <exception cref="LockTimeoutException">The lock was not obtained within the timeout.</exception>
		public static TimedLock Lock(object target, TimeSpan timeout)
		{
			if (!Monitor.TryEnter(target, timeout))
			{
				throw new LockTimeoutException();
			}
			return new TimedLock(target);
		}

		public void Dispose()
		{
			Monitor.Exit(_target);
		}
	}
}
