using System;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Base class for the common code to use for all EntityType classes.
	/// </summary>
	[Serializable()]
	public abstract class CommonEntityBase : EntityBase2
	{
		/// <summary>
		/// Returns the value of the field requested using an index
		/// </summary>
		public object this[int index]
		{
			get { return Fields[index].CurrentValue; }
			set { base.SetNewFieldValue(index, value); }
		}

		/// <summary>
		/// Returns the value of the field named fieldName
		/// </summary>
		public object this[string fieldName]
		{
			get { return base.GetValue(Fields[fieldName].FieldIndex, true); }
			set { base.SetNewFieldValue(fieldName, value); }
		}

		/// <summary>
		/// A parameterless constructor, used where the entity is created without a name.
		/// </summary>
		public CommonEntityBase() : base()
		{
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="name">Name of the entity.</param>
		public CommonEntityBase(string name) : base(name)
		{
		}

		/// <summary>
		/// Deserialization constructor for suppport of serialization for .NET remoting
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		protected CommonEntityBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Gets / sets the version of the previous entity instance.
		/// This is used in Delta Serialization
		/// </summary>
		public CommonEntityBase PreviousVersion { get; set; }

		/// <summary>
		/// True when the entity is saved by the platform sync (API) rather than by a user.
		/// </summary>
		public bool IsSyncData { get; set; }

		/// <summary>
		/// True when the entity is saved by the offline database sync.
		/// </summary>
		public bool IsOfflineSyncData { get; set; }

		/// <summary>
		/// Marks an entity built in memory as one read from the database: not new, nothing changed.
		/// </summary>
		/// <param name="entity">The entity to mark.</param>
		public static void SetEntityAsFetched(IEntity2 entity)
		{
			entity.IsNew = false;
			for (int i = 0; i < entity.Fields.Count; i++)
			{
				entity.Fields[i].IsChanged = false;
			}
			entity.IsDirty = false;
		}

		/// <summary>
		/// Writes the sync flags after the entity's own data, so they travel with the entity to the service.
		/// </summary>
		protected override void SerializeOwnedData(SerializationWriter writer, object context)
		{
			base.SerializeOwnedData(writer, context);
			writer.WriteOptimized(new[] { IsSyncData, IsOfflineSyncData });
		}

		/// <summary>
		/// Reads the sync flags written by SerializeOwnedData.
		/// </summary>
		protected override void DeserializeOwnedData(SerializationReader reader, object context)
		{
			base.DeserializeOwnedData(reader, context);
			var flags = reader.ReadOptimizedBooleanArray();
			IsSyncData = flags[0];
			IsOfflineSyncData = flags[1];
		}
	}
}
