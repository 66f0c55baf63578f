/*
 * Resets the cached ButtonFunction reference on each new entity and then runs the injection and
 * completion hooks. It also builds the prefetch path element that lets a fetch load the related
 * ButtonFunction along with this entity over the ButtonFunctionId foreign key.
 */
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.FactoryClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	public partial class ButtonFunctionValueEntity
	{
		#region Class Member Methods

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// InitClassEmpty calls this after Fields, IsNew and Validator are set, so a new entity
			// starts with no related ButtonFunction attached.
			_buttonFunction = null;

			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#endregion

		#region Class Property Declarations

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'ButtonFunction'.</summary>
		public static IPrefetchPathElement2 PrefetchPathButtonFunction
		{
			// Each get builds a new element for the many-to-one relation. Its name
			// "ButtonFunction" is the key that SetRelatedEntityProperty matches when it assigns
			// fetched related entities.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ButtonFunctionEntityFactory))) ,
					Relations.ButtonFunctionEntityUsingButtonFunctionId, (int)SyteVio.G4Client.DAL.EntityType.ButtonFunctionValueEntity, (int)SyteVio.G4Client.DAL.EntityType.ButtonFunctionEntity, 0, null, null, null, null, "ButtonFunction", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		#endregion
	}
}
