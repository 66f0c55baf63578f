using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.FactoryClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	public partial class ButtonFunctionValueEntity
	{
		/// <summary>Initialize the Queue for the member entity collections queue which are of a non-primary type</summary>
		/// <param name="collectionsQueue">The already initialized queue with the primary collections</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Used when preparing for the target entity's Save method. Fills the given queue with the member entity collection properties which are of a non-primary type</summary>
		/// <param name="collectionsQueue">The queue to be filled with collections. Is already filled with the primary collections when called (phase 1)</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Used when preparing for the target entity's Save method. Fills the given queue with the member entity collection properties which are of a primary type. Also fills the queue with the State of these member entity collections and the flag for recursive save (as per the PerformDependentEntityCollectionSave() code)</summary>
		/// <param name="collectionsQueue">Queue with the primary collections</param>
		/// <param name="requiredQueue">Queue with the state of the member entity collections. If state is recursiveSaveRequired, the entity collection has to be saved using recursion.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue,
			Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
	}
}
