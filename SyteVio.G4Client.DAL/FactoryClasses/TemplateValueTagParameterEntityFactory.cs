using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.EntityClasses;

namespace SyteVio.G4Client.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of new entity objects of the TemplateValueTagParameterEntity type</summary>
	[Serializable()]
	public class TemplateValueTagParameterEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public TemplateValueTagParameterEntityFactory():
				base("TemplateValueTagParameterEntity", EntityType.TemplateValueTagParameterEntity)
		{
		}

		/// <summary>Factory method which produces a new, empty EntityBase descendent instance</summary>
		/// <returns>IEntity2 instance</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new TemplateValueTagParameterEntity();
			return toReturn;
		}

		/// <summary>Factory method which produces a new entity instance with the entityfields object passed in as the fields to use
		/// to prefill the entity.</summary>
		/// <param name="fields">Entityfields object to use to prefill the entity with.</param>
		/// <returns>IEntity2 instance</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new TemplateValueTagParameterEntity(fields);
			return toReturn;
		}
	}
}
