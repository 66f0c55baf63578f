using System;
using System.Threading;

namespace SyteVio.G4Client.DAL.DatabaseGeneric.HelperClasses
{
    /// <summary>
    /// Base lock class for the various lock implementations
    /// </summary>
    public abstract class BaseLock : IDisposable
    {
        #region Globals

        /// <summary>
        /// Shared with other lock instances; this class never disposes it.
        /// </summary>
        protected ReaderWriterLockSlim _Locks;

        #endregion Globals

        #region Methods

        public BaseLock( ReaderWriterLockSlim locks )
        {
            _Locks = locks;
        }

        /// <summary>
        /// Abstract method because the .NET "using" statement is going to call this interface method no matter what the implementation
        /// is!!!!
        /// </summary>
        public abstract void Dispose();

        #endregion Methods
    }

    #region Locks

    public class ReadLock : BaseLock
    {
        /// <summary>
        /// Taking the lock in the constructor and releasing it in Dispose ties the hold to one
        /// using block.
        /// </summary>
        public ReadLock( ReaderWriterLockSlim locks ) : base( locks )
        {
            Locks.GetReadLock( _Locks );
        }

        public override void Dispose()
        {
            Locks.ReleaseReadLock( _Locks );
        }
    }

    public class ReadOnlyLock : BaseLock
    {
        public ReadOnlyLock(ReaderWriterLockSlim locks) : base(locks)
        {
            Locks.GetReadOnlyLock(_Locks);
        }

        public override void Dispose()
        {
            Locks.ReleaseReadOnlyLock(_Locks);
        }
    }

    public class WriteLock : BaseLock
    {
        /// <summary>
        /// Same pairing as ReadLock: acquired here, released by Dispose.
        /// </summary>
        public WriteLock( ReaderWriterLockSlim locks ) : base( locks )
        {
            Locks.GetWriteLock( _Locks );
        }
        
        public override void Dispose()
        {
            Locks.ReleaseWriteLock( _Locks );
        }
    }

    #endregion
}
