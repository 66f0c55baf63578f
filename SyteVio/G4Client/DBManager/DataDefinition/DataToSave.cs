/*
 * Immutable, serializable pairing of a payload with the save action to apply to it; DataType sorts
 * the payload into a single entity, an entity collection or unknown.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DBManager.DataDefinition
{
	[Serializable()]
	public class DataToSave
	{
		private readonly object _data;
		private readonly DataSaveAction _action;

		public DataToSave(object data, DataSaveAction action)
		{
			_data = data;
			_action = action;
		}

		public object Data
		{
			get { return _data; }
		}

		public DataSaveAction Action
		{
			get { return _action; }
		}

		public ActualDataType DataType
		{
			get
			{
				// The entity test runs before the collection test, so an object implementing both
				// reports Entity, and null matches neither and gives Unknown.
				if (_data is IEntity2)
				{
					return ActualDataType.Entity;
				}
				else if (_data is IEntityCollection2)
				{
					return ActualDataType.EntityCollection;
				}
				else
				{
					// Invalid value
					return ActualDataType.Unknown;
				}
			}
		}
	}
}
