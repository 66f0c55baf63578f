namespace SyteVio.G4Client.DAL.DatabaseSpecific
{
	/// <summary>Maps the .NET type name that a formula field stores as its FormulaDataType to the SqlDbType name of its column.</summary>
	public static class ConvertDataType
	{
		public static string GetSQLDataType(string dotNetTypeName)
		{
			switch (dotNetTypeName)
			{
				case "System.Boolean":
					return "Bit";
				case "System.DateTime":
					return "DateTime";
				case "System.Decimal":
					return "Decimal";
				case "System.Double":
					return "Float";
				case "System.Guid":
					return "UniqueIdentifier";
				case "System.Int32":
					return "Int";
				case "System.Byte[]":
					return "VarBinary";
				default:
					return "NVarChar";
			}
		}
	}
}
