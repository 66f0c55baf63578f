using System;
using System.Runtime.Serialization;
using System.Collections;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Implementation of IEntityFields2 specialized for DLinqResultsetFields.</summary>
	[Serializable]
	public class ResultsetFields : EntityFields2, ISerializable
	{
		/// <summary>Initializes a new instance of the <see cref="ResultsetFields"/> class.</summary>
		/// <param name="amountFields">The amount fields.</param>
		public ResultsetFields(int amountFields) : base(amountFields, InheritanceInfoProviderSingleton.GetInstance(), (Dictionary<string, int>)null)
		{
		}

		#region ISerializable Members

		/// <summary>Initializes a new instance of the <see cref="ResultsetFields"/> class for deserialization purposes.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		protected ResultsetFields(SerializationInfo info, StreamingContext context)
			: base(info.GetInt32("_amountFields"), InheritanceInfoProviderSingleton.GetInstance(), (Dictionary<string, int>)null)
		{ 
			// The stored list must hold no more entries than "_amountFields", because the base
			// constructor sized the field collection from that count.
			ArrayList fields = (ArrayList)info.GetValue("_fields", typeof(ArrayList));
			for(int i = 0; i < fields.Count; i++)
			{ 
				// Fields are restored by index, so each one keeps the position it had when
				// GetObjectData wrote the list.
				this[i] = (IEntityField2)fields[i];
			}
		}

		/// <summary>Gets the object data for serialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The count is written first under its own key, because the deserializing constructor
			// reads it before the list to size the base field collection.
			info.AddValue("_amountFields", this.Count);
			ArrayList fields = new ArrayList(this.Count);
			for(int i = 0; i < this.Count; i++)
			{ 
				// Order is kept from index 0 upwards; the deserializing constructor relies on that
				// order.
				fields.Add((IEntityField2)this[i]);
			}
			info.AddValue("_fields", fields, typeof(ArrayList));
		}
		#endregion
	}
}
