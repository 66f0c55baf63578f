using System;

namespace SyteVio.G4Client.DBManager
{
    /// <summary>
    /// The argument of the one-way INotifyCallback.NotifyClient callback
    /// </summary>
    [Serializable]
    public class NotifyEventArgs : EventArgs
    {
    }
}
