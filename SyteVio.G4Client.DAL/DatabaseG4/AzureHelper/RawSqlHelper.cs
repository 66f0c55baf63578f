/*
 * Builds a bracketed schema prefix for raw SQL from a database name and a schema kind. When the
 * single-database setting is on, the name and the kind share one identifier, so "Sales" with
 * Custom gives "[Sales_Custom]"; otherwise it gives "[Sales].[Custom]".
 */
using System;
using System.Configuration;

namespace SyteVio.G4Client.DAL.DatabaseG4.AzureHelper
{
	public static class RawSqlHelper
	{
		/// <summary>
		/// True whenever the setting holds any non-empty text, even "false"; it is read once, when
		/// the class is first used.
		/// </summary>
		private static readonly bool UseSingleDatabase = !String.IsNullOrEmpty(ConfigurationManager.AppSettings["UseSingleDatabase"]);

		public static string GetSchemaName(SchemaKind kind, string dbName)
		{
			// Doubling "]" keeps the name inside its brackets; a null name appends nothing.
			string safeDbName = dbName == null ? null : dbName.Replace("]", "]]");
			System.Text.StringBuilder strBuilder = new System.Text.StringBuilder("[");
			if(UseSingleDatabase)
			{
				strBuilder.Append(safeDbName);
				strBuilder.Append("_");
			}
			else
			{
				strBuilder.Append(safeDbName);
				strBuilder.Append("].[");
			}

			switch(kind)
			{
				case SchemaKind.Custom:
					strBuilder.Append("Custom");
					break;
				case SchemaKind.Framework:
					strBuilder.Append("Framework");
					break;
				case SchemaKind.KnownledgeBase:
					strBuilder.Append("KB");
					break;
				case SchemaKind.Report:
					strBuilder.Append("Report");
					break;
				case SchemaKind.User:
					strBuilder.Append("User");
					break;
				default:
					// A kind outside the five handled cases stops here instead of producing a
					// partial name.
					throw (new Exception("Unrecognized Logical Database Schema"));
			}
			strBuilder.Append("]");
			return strBuilder.ToString();
		}
	}
}
