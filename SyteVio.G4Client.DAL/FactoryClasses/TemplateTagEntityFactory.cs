using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.EntityClasses;

namespace SyteVio.G4Client.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of new entity objects of the TemplateTagEntity type</summary>
	[Serializable()]
	public class TemplateTagEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public TemplateTagEntityFactory():
				base("TemplateTagEntity", EntityType.TemplateTagEntity)
		{
		}

		/// <summary>Factory method which produces a new, empty EntityBase descendent instance</summary>
		/// <returns>IEntity2 instance</returns>
		public override IEntity2 Create()
		{
			IEntity2 toReturn = new TemplateTagEntity();
			return toReturn;
		}

		/// <summary>Factory method which produces a new entity instance with the entityfields object passed in as the fields to use
		/// to prefill the entity.</summary>
		/// <param name="fields">Entityfields object to use to prefill the entity with.</param>
		/// <returns>IEntity2 instance</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			IEntity2 toReturn = new TemplateTagEntity(fields);
			return toReturn;
		}
	}
}
