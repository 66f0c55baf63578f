using System;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Convenience class which is used to specify the fields in a resultset, e.g. one produced by a stored procedure or a dynamic list.</summary>
	[Serializable]
	public class ResultsetFields : EntityFields2, ISerializable
	{		
		/// <summary>CTor</summary>
		/// <param name="amountFields">amount of fields to hold</param>
		public ResultsetFields(int amountFields) : base(amountFields, InheritanceInfoProviderSingleton.GetInstance(), null)
		{
		}
		/// <summary>Protected CTor, for deserialization</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Streaming context</param>
		protected ResultsetFields(SerializationInfo info, StreamingContext context)
			: base(info.GetInt32("_amountFields"), InheritanceInfoProviderSingleton.GetInstance(), null)
		{
			// Reads the fields back in the same order GetObjectData wrote them.
			System.Collections.ArrayList fieldsAsArray = (System.Collections.ArrayList)info.GetValue("_fields", typeof(System.Collections.ArrayList));
			for(int i = 0;i<fieldsAsArray.Count;i++)
			{
				// The base constructor has already sized the set from "_amountFields", so every
				// index here lies within range.
				this[i] = (IEntityField2)fieldsAsArray[i];
			}
		}
		/// <summary>Populates a SerializationInfo with the data needed to serialize the target object.</summary>
		/// <param name="info">The SerializationInfo to populate with data.</param>
		/// <param name="context">The destination for this serialization.</param>
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The count is stored on its own because the constructor needs it to size the base
			// before it can read any field.
			info.AddValue("_amountFields", this.Count);
			System.Collections.ArrayList fieldsAsArray = new System.Collections.ArrayList(this.Count);
			for(int i = 0;i < this.Count;i++)
			{
				fieldsAsArray.Add(this[i]);
			}
			// The fields go into an ArrayList, which the formatter can serialize even though the
			// fields object itself is not written directly.
			info.AddValue("_fields", fieldsAsArray, typeof(System.Collections.ArrayList));
		}
	}
}
