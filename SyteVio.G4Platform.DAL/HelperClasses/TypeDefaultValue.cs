/*
 * Supplies a fallback value for each CLR type under the ORM's ITypeDefaultValue contract: the
 * instance method forwards to a static switch on the type's TypeCode, returning zero, false,
 * DateTime.MinValue or Guid.Empty, and null otherwise.
 */
namespace SyteVio.G4Platform.DAL.HelperClasses
{
	[global::System.Serializable]
	public class TypeDefaultValue : SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue
	{
		public TypeDefaultValue()
		{
		}
		
		public object DefaultValue(System.Type defaultValueType)
		{
			return GetDefaultValue(defaultValueType);
		}

		
		public static object GetDefaultValue(System.Type defaultValueType)
		{
			object toReturn = null;
			// An enum type reports its underlying type's code, so it gets a boxed number such as
			// int 0, not an enum value.
			switch(System.Type.GetTypeCode(defaultValueType))
			{
				case System.TypeCode.Boolean:
					toReturn = false;
					break;
				case System.TypeCode.Byte:
					toReturn = ((byte)(0));
					break;
				case System.TypeCode.DateTime:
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
				case System.TypeCode.Object:
					// Guid reports TypeCode.Object, so its full name picks it out; other object
					// types, nullable ones included, stay null.
					switch(defaultValueType.UnderlyingSystemType.FullName)					
					{
						case "System.Guid":
							toReturn = System.Guid.Empty;
							break;
					    default:
						    break;
					}
					break;
				case System.TypeCode.Single:
					toReturn = 0.0F;
					break;
			    // String, Char and unlisted codes return null.
			    default:
				    break;
			}
			return toReturn;
		}
	}
}
