/*
 * A WCF callback contract of three one-way operations that the service sends without waiting for a
 * client reply.
 */
using System.ServiceModel;

namespace SyteVio.G4Client.DBManager
{
    public interface INotifyCallback
    {
        [OperationContract(IsOneWay = true)]
        void NotifyClient(NotifyEventArgs args);

        [OperationContract(IsOneWay = true)]
        void UserEnter(string name);

        [OperationContract(IsOneWay = true)]
        void UserLeave(string name);
    }
}
