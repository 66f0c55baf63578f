namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Class which is used to produce NULL values for all possible .NET types.</summary>
	[global::System.Serializable]
	public class TypeDefaultValue : SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue
	{
		/// <summary>CTor</summary> 
		public TypeDefaultValue()
		{
		}
		
		/// <summary>Returns a NULL value for the type passed in</summary>
		/// <param name="defaultValueType">Type which has to get the NULL value.</param>
		/// <returns>NULL value for the type indicated by defaultValueType. If the type is reference type, NULL/Nothing is returned, otherwise the
		/// value is wrapped in an object and returned. For a database GUID, Guid.Empty is returned.</returns>
		public object DefaultValue(System.Type defaultValueType)
		{
			// This instance method serves the ITypeDefaultValue contract and delegates to the
			// static method, so both always give the same result.
			return GetDefaultValue(defaultValueType);
		}

		
		/// <summary>Returns a NULL value for the type passed in. Used internally by generated code.</summary>
		/// <param name="defaultValueType">Type which has to get the NULL value.</param>
		/// <returns>NULL value for the type indicated by defaultValueType. If the type is reference type, NULL/Nothing is returned, otherwise the
		/// value is wrapped in an object and returned. For a database GUID, Guid.Empty is returned.</returns>
		public static object GetDefaultValue(System.Type defaultValueType)
		{
			object toReturn = null;
			// The switch is on the TypeCode, so nullable types, enums and types not listed below
			// fall to the default branch; for an enum that is the code of its underlying integer
			// type.
			switch(System.Type.GetTypeCode(defaultValueType))
			{
				case System.TypeCode.Boolean:
					toReturn = false;
					break;
				case System.TypeCode.Byte:
					toReturn = ((byte)(0));
					break;
				case System.TypeCode.DateTime:
					// DateTime gets MinValue, not null, so a date that was never set reads as
					// 0001-01-01 00:00:00.
					toReturn = System.DateTime.MinValue;
					break;
				case System.TypeCode.Decimal:
					toReturn = 0.0M;
					break;
				case System.TypeCode.Double:
					toReturn = 0.0;
					break;
				case System.TypeCode.Int16:
					toReturn = ((short)(0));
					break;
				case System.TypeCode.Int32:
					toReturn = 0;
					break;
				case System.TypeCode.Int64:
					toReturn = 0L;
					break;
				// Guid has no TypeCode of its own and reports TypeCode.Object, so it is told apart
				// from other objects by its full type name.
				case System.TypeCode.Object:
					switch(defaultValueType.UnderlyingSystemType.FullName)					
					{
						case "System.Guid":
							// Guid gives Guid.Empty, all zero bits; every other Object-coded type
							// gives null.
							toReturn = System.Guid.Empty;
							break;
					    default:
						    break;
					}
					break;
				case System.TypeCode.Single:
					toReturn = 0.0F;
					break;
			    // String, Char, SByte, the unsigned integer types and DBNull are not listed and
			    // give null.
			    default:
				    break;
			}
			return toReturn;
		}
	}
}
