using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.ComponentModel;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.FactoryClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	public partial class ButtonFunctionValueEntity
	{
		#region Class Member Methods

		/// <summary>Desets the internal ButtonFunction member, using the property which syncs with the FK fields as well.</summary>
		/// <param name="signalRelatedEntity">if set to true it also triggers the corresponding property on the related entity</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncButtonFunction(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the change handler. The ButtonFunctionId index is passed so a reset can
			// clear that FK field.
			base.PerformDesetupSyncRelatedEntity(_buttonFunction, new PropertyChangedEventHandler(OnButtonFunctionPropertyChanged), "ButtonFunction", Relations.ButtonFunctionEntityUsingButtonFunctionId, true, signalRelatedEntity, "ButtonFunctionValue", resetFKFields, new int[] { (int)ButtonFunctionValueFieldIndex.ButtonFunctionId } );		
			// Cleared in every case, whatever the base call did.
			_buttonFunction = null;
		}
		
		/// <summary> Sets up the sync with the related entity ButtonFunction, after desyncing the current one.</summary>
		private void SetupSyncButtonFunction(IEntity2 relatedEntity)
		{
			// The old parent is released first, with signalling and FK reset, before the new one
			// is stored.
			DesetupSyncButtonFunction(true, true);
			_buttonFunction = (ButtonFunctionEntity)relatedEntity;
			// The empty name list means no property of the parent is mirrored into this entity.
			base.PerformSetupSyncRelatedEntity( _buttonFunction, new PropertyChangedEventHandler( OnButtonFunctionPropertyChanged ), "ButtonFunction", Relations.ButtonFunctionEntityUsingButtonFunctionId, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities via the referenced ButtonFunction instance</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">The actual event data</param>
		private void OnButtonFunctionPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No property name is handled, so every change notification from the parent is
			// ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion
	}
}
