using System;
using System.Runtime.Serialization;

namespace SyteVio.G4Client.G4Shared
{
    /// <summary>
    /// The gateway's answer to an APIProcessCreditCardRequestData.
    /// </summary>
    [Serializable, DataContract]
    public class APIProcessCreditCardResponseData : ResponseData
    {
    }
}
