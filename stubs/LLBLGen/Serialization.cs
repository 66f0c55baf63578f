// Stands in for the LLBLGen Pro 2.6 runtime (SD.LLBLGen.Pro.ORMSupportClasses): the fast (compact binary) serialization of entities and collections.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>Selects how entities and collections serialize themselves.</summary>
	public static class SerializationHelper
	{
		public static SerializationOptimization Optimization { get; set; }
	}

	internal enum ValueToken : byte
	{
		Null, String, Int32, Int64, Boolean, Guid, DateTime, Decimal, Double, Single, Int16, Byte, ByteArray, ObjectArray, BooleanArray,
		Entity, Collection, Reference, Char, TimeSpan, Other
	}

	/// <summary>Writes entity graphs and values compactly; entities and collections met twice are written as references.</summary>
	public class SerializationWriter : IDisposable
	{
		private readonly MemoryStream _stream = new MemoryStream();
		private readonly BinaryWriter _writer;
		private readonly Dictionary<object, int> _written = new Dictionary<object, int>(new ReferenceComparer());

		public SerializationWriter()
		{
			_writer = new BinaryWriter(_stream);
		}

		public byte[] ToArray()
		{
			_writer.Flush();
			return _stream.ToArray();
		}

		public void Dispose() { _writer.Close(); }

		public void Write(Guid value) { _writer.Write(value.ToByteArray()); }
		public void Write(bool value) { _writer.Write(value); }
		public void Write(int value) { _writer.Write(value); }
		public void Write(string value) { WriteOptimized(value); }
		public void WriteOptimized(string value) { WriteObject(value); }
		public void WriteOptimized(object[] values) { WriteObject(values); }
		public void WriteOptimized(bool[] values) { WriteObject(values); }
		public void WriteOptimized(int value) { WriteObject(value); }
		public void WriteObject(object value) { WriteValue(value); }

		internal void WriteValue(object value)
		{
			if(value == null) { Token(ValueToken.Null); return; }
			int reference;
			if((value is IEntity2 || value is IEntityCollection2) && _written.TryGetValue(value, out reference))
			{
				Token(ValueToken.Reference);
				_writer.Write(reference);
				return;
			}
			if(value is EntityBase2) { Token(ValueToken.Entity); WriteEntity((EntityBase2)value); return; }
			if(value is IEntityCollection2) { Token(ValueToken.Collection); WriteCollectionData(value); return; }
			if(value is string) { Token(ValueToken.String); _writer.Write((string)value); return; }
			if(value is int) { Token(ValueToken.Int32); _writer.Write((int)value); return; }
			if(value is long) { Token(ValueToken.Int64); _writer.Write((long)value); return; }
			if(value is bool) { Token(ValueToken.Boolean); _writer.Write((bool)value); return; }
			if(value is Guid) { Token(ValueToken.Guid); _writer.Write(((Guid)value).ToByteArray()); return; }
			if(value is DateTime) { Token(ValueToken.DateTime); _writer.Write(((DateTime)value).ToBinary()); return; }
			if(value is decimal) { Token(ValueToken.Decimal); _writer.Write((decimal)value); return; }
			if(value is double) { Token(ValueToken.Double); _writer.Write((double)value); return; }
			if(value is float) { Token(ValueToken.Single); _writer.Write((float)value); return; }
			if(value is short) { Token(ValueToken.Int16); _writer.Write((short)value); return; }
			if(value is byte) { Token(ValueToken.Byte); _writer.Write((byte)value); return; }
			if(value is char) { Token(ValueToken.Char); _writer.Write((char)value); return; }
			if(value is TimeSpan) { Token(ValueToken.TimeSpan); _writer.Write(((TimeSpan)value).Ticks); return; }
			if(value is byte[]) { Token(ValueToken.ByteArray); _writer.Write(((byte[])value).Length); _writer.Write((byte[])value); return; }
			if(value is bool[])
			{
				bool[] flags = (bool[])value;
				Token(ValueToken.BooleanArray);
				_writer.Write(flags.Length);
				foreach(bool flag in flags) { _writer.Write(flag); }
				return;
			}
			if(value.GetType() == typeof(object[]))
			{
				object[] values = (object[])value;
				Token(ValueToken.ObjectArray);
				_writer.Write(values.Length);
				foreach(object element in values) { WriteValue(element); }
				return;
			}
			Token(ValueToken.Other);
			MemoryStream buffer = new MemoryStream();
			new BinaryFormatter().Serialize(buffer, value);
			_writer.Write((int)buffer.Length);
			_writer.Write(buffer.ToArray());
		}

		private void Token(ValueToken token) { _writer.Write((byte)token); }

		/// <summary>Writes a helper object (factory, validator) as its type, to be created again on reading.</summary>
		private void WriteInstanceType(object instance)
		{
			_writer.Write(instance == null ? string.Empty : instance.GetType().AssemblyQualifiedName);
		}

		/// <summary>Writes an entity: its state, field values, owned data, related entities and member collections.</summary>
		public void WriteEntity(EntityBase2 entity)
		{
			_written.Add(entity, _written.Count);
			_writer.Write(entity.GetType().AssemblyQualifiedName);
			_writer.Write(entity.EntityNameInternal ?? string.Empty);
			_writer.Write(entity.ObjectID.ToByteArray());
			_writer.Write(entity.IsNew);
			_writer.Write(entity.MarkedForDeletion);
			WriteInstanceType(entity.Validator);
			WriteInstanceType(entity.ConcurrencyPredicateFactoryToUse);
			object[] values; object[] dbValues; bool[] changed; bool[] nulls;
			entity.GetFieldValues(out values, out dbValues, out changed, out nulls);
			WriteValue(values);
			WriteValue(dbValues);
			WriteValue(changed);
			WriteValue(nulls);
			_writer.Write(entity.IsDirty);
			_writer.Write((int)entity.Fields.State);
			entity.CallSerializeOwnedData(this);
			// related single entities (m:1, 1:1)
			List<KeyValuePair<string, IEntity2>> related = new List<KeyValuePair<string, IEntity2>>();
			if(!entity.MarkedForDeletion)
			{
				foreach(KeyValuePair<string, object> pair in entity.GetRelatedData())
				{
					if(pair.Value is IEntity2) { related.Add(new KeyValuePair<string, IEntity2>(pair.Key, (IEntity2)pair.Value)); }
				}
			}
			_writer.Write(related.Count);
			foreach(KeyValuePair<string, IEntity2> pair in related)
			{
				_writer.Write(pair.Key);
				WriteValue(pair.Value);
			}
			// member collections, in the order of the generated queue
			Queue<IEntityCollection2> collections = new Queue<IEntityCollection2>();
			entity.CallAddToMemberEntityCollectionsQueue(collections);
			_writer.Write(collections.Count);
			foreach(IEntityCollection2 collection in collections)
			{
				WriteValue(entity.MarkedForDeletion || collection == null || collection.Count == 0 ? null : collection);
			}
		}

		/// <summary>Writes a collection: factory, owner, flags, entities and owned data.</summary>
		public void WriteCollection(IEntityCollection2 collection)
		{
			WriteCollectionData(collection);
		}

		private void WriteCollectionData(object collectionObject)
		{
			IEntityCollection2 collection = (IEntityCollection2)collectionObject;
			_written.Add(collection, _written.Count);
			_writer.Write(collection.GetType().AssemblyQualifiedName);
			IEntityCollectionInternals typed = (IEntityCollectionInternals)collection;
			WriteInstanceType(collection.EntityFactoryToUse);
			_writer.Write(((IContainedCollection)collection).ContainingEntityMappedField ?? string.Empty);
			_writer.Write(collection.DoNotPerformAddIfPresent);
			_writer.Write(typed.IsReadOnly);
			WriteValue(typed.ContainingEntity);
			_writer.Write(collection.Count);
			foreach(object entity in collection) { WriteValue(entity); }
			WriteValue(collection.RemovedEntitiesTracker);
			typed.CallSerializeOwnedData(this);
		}

		private class ReferenceComparer : IEqualityComparer<object>
		{
			public new bool Equals(object x, object y) { return ReferenceEquals(x, y); }
			public int GetHashCode(object obj) { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj); }
		}
	}

	/// <summary>Reads what SerializationWriter wrote.</summary>
	public class SerializationReader : IDisposable
	{
		private readonly BinaryReader _reader;
		private readonly List<object> _read = new List<object>();

		public SerializationReader(byte[] data)
		{
			_reader = new BinaryReader(new MemoryStream(data));
		}

		public void Dispose() { _reader.Close(); }

		public Guid ReadGuid() { return new Guid(_reader.ReadBytes(16)); }
		public bool ReadBoolean() { return _reader.ReadBoolean(); }
		public int ReadInt32() { return _reader.ReadInt32(); }
		public string ReadOptimizedString() { return (string)ReadObject(); }
		public object[] ReadOptimizedObjectArray() { return (object[])ReadObject(); }
		public bool[] ReadOptimizedBooleanArray() { return (bool[])ReadObject(); }
		public int ReadOptimizedInt32() { return (int)ReadObject(); }

		public object ReadObject()
		{
			ValueToken token = (ValueToken)_reader.ReadByte();
			switch(token)
			{
				case ValueToken.Null: return null;
				case ValueToken.Reference: return _read[_reader.ReadInt32()];
				case ValueToken.Entity:
				{
					EntityBase2 entity = (EntityBase2)CreateInstance(_reader.ReadString());
					ReadEntityData(entity);
					return entity;
				}
				case ValueToken.Collection:
				{
					IEntityCollection2 collection = (IEntityCollection2)CreateInstance(_reader.ReadString());
					ReadCollectionData(collection);
					return collection;
				}
				case ValueToken.String: return _reader.ReadString();
				case ValueToken.Int32: return _reader.ReadInt32();
				case ValueToken.Int64: return _reader.ReadInt64();
				case ValueToken.Boolean: return _reader.ReadBoolean();
				case ValueToken.Guid: return new Guid(_reader.ReadBytes(16));
				case ValueToken.DateTime: return DateTime.FromBinary(_reader.ReadInt64());
				case ValueToken.Decimal: return _reader.ReadDecimal();
				case ValueToken.Double: return _reader.ReadDouble();
				case ValueToken.Single: return _reader.ReadSingle();
				case ValueToken.Int16: return _reader.ReadInt16();
				case ValueToken.Byte: return _reader.ReadByte();
				case ValueToken.Char: return _reader.ReadChar();
				case ValueToken.TimeSpan: return new TimeSpan(_reader.ReadInt64());
				case ValueToken.ByteArray: return _reader.ReadBytes(_reader.ReadInt32());
				case ValueToken.BooleanArray:
				{
					bool[] flags = new bool[_reader.ReadInt32()];
					for(int i = 0; i < flags.Length; i++) { flags[i] = _reader.ReadBoolean(); }
					return flags;
				}
				case ValueToken.ObjectArray:
				{
					object[] values = new object[_reader.ReadInt32()];
					for(int i = 0; i < values.Length; i++) { values[i] = ReadObject(); }
					return values;
				}
				case ValueToken.Other:
					return new BinaryFormatter().Deserialize(new MemoryStream(_reader.ReadBytes(_reader.ReadInt32())));
				default:
					throw new SerializationException("Unknown value token " + token);
			}
		}

		private static object CreateInstance(string typeName)
		{
			Type type = Type.GetType(typeName, true);
			try
			{
				return Activator.CreateInstance(type, true);
			}
			catch(MissingMethodException)
			{
				return FormatterServices.GetUninitializedObject(type);
			}
		}

		private object ReadInstanceType()
		{
			string typeName = _reader.ReadString();
			return typeName.Length == 0 ? null : CreateInstance(typeName);
		}

		/// <summary>Reads the entity data into an entity under construction (the ISerializable constructor).</summary>
		public void ReadEntityInto(EntityBase2 entity)
		{
			_reader.ReadString();
			ReadEntityData(entity);
		}

		private void ReadEntityData(EntityBase2 entity)
		{
			_read.Add(entity);
			entity.SetDeserializing(true);
			try
			{
				string name = _reader.ReadString();
				Guid objectID = new Guid(_reader.ReadBytes(16));
				bool isNew = _reader.ReadBoolean();
				bool markedForDeletion = _reader.ReadBoolean();
				IValidator validator = (IValidator)ReadInstanceType();
				IConcurrencyPredicateFactory concurrencyFactory = (IConcurrencyPredicateFactory)ReadInstanceType();
				entity.SetCoreState(name, objectID, isNew, markedForDeletion, validator, concurrencyFactory);
				object[] values = (object[])ReadObject();
				object[] dbValues = (object[])ReadObject();
				bool[] changed = (bool[])ReadObject();
				bool[] nulls = (bool[])ReadObject();
				bool isDirty = _reader.ReadBoolean();
				EntityState state = (EntityState)_reader.ReadInt32();
				entity.RestoreFieldValues(values, dbValues, changed, nulls, isDirty, state);
				entity.CallDeserializeOwnedData(this);
				int relatedCount = _reader.ReadInt32();
				for(int i = 0; i < relatedCount; i++)
				{
					string property = _reader.ReadString();
					IEntity2 related = (IEntity2)ReadObject();
					if(related != null) { entity.SetRelatedEntityProperty(property, related); }
				}
				int collectionCount = _reader.ReadInt32();
				Queue<IEntityCollection2> collections = new Queue<IEntityCollection2>();
				for(int i = 0; i < collectionCount; i++) { collections.Enqueue((IEntityCollection2)ReadObject()); }
				entity.CallGetFromMemberEntityCollectionsQueue(collections);
			}
			finally
			{
				entity.SetDeserializing(false);
			}
		}

		/// <summary>Reads the collection data into a collection under construction (the ISerializable constructor).</summary>
		public void ReadCollectionInto(IEntityCollection2 collection)
		{
			_reader.ReadString();
			ReadCollectionData(collection);
		}

		private void ReadCollectionData(IEntityCollection2 collection)
		{
			_read.Add(collection);
			IEntityCollectionInternals typed = (IEntityCollectionInternals)collection;
			IEntityFactory2 factory = (IEntityFactory2)ReadInstanceType();
			string mappedField = _reader.ReadString();
			bool doNotAddIfPresent = _reader.ReadBoolean();
			bool isReadOnly = _reader.ReadBoolean();
			typed.SetStateFromStream(factory, mappedField.Length == 0 ? null : mappedField, doNotAddIfPresent, false);
			typed.SetContainingEntityFromStream((IEntity2)ReadObject());
			int count = _reader.ReadInt32();
			for(int i = 0; i < count; i++)
			{
				((IContainedCollection)collection).AddWithoutNotify((IEntity2)ReadObject());
			}
			collection.RemovedEntitiesTracker = (IEntityCollection2)ReadObject();
			typed.CallDeserializeOwnedData(this);
			typed.IsReadOnly = isReadOnly;
		}
	}
}
