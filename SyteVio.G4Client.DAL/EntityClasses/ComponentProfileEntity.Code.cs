using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;

namespace SyteVio.G4Client.DAL.EntityClasses
{
}
