/*
 * Empty abstract base for fetch requests; its KnownType attributes let a data contract serializer
 * accept the listed derived and entity types wherever a FetchBase is declared.
 */
using System;
using System.Runtime.Serialization;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DBManager
{
	[Serializable()]
	[KnownType(typeof(CustomObjectEntityFactory))]
	[KnownType(typeof(CustomObjectEntity))]

	[KnownType(typeof(FetchCollectionData))]
	[KnownType(typeof(FetchEntity))]

	[KnownType(typeof(EntityCollection<CustomObjectEntity>))]
	public abstract class FetchBase
	{

	}
}
