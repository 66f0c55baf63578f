/*
 * Serializable description of a link between two tables, naming the schema, table and key field on
 * both the primary and the foreign side, plus a TableNode. Equals treats two links as the same
 * only when the node and all six names match.
 */
using System;
using SyteVio.G4Client.DBManager;

namespace SyteVio.G4Client.DBManager.FilterAndView
{
	[Serializable()]
	public class TableLink : IEquatable<TableLink>
	{
		private TableNode tableNode;
		private string primarySchemaName;
		private string foreignSchemaName;
		private string primaryTableName;
		private string foreignTableName;
		private string primaryKeyFieldName;
		private string foreignKeyFieldName;

		public TableNode TableNode
		{
			get { return tableNode; }
			set { tableNode = value; }
		}

		public string PrimarySchemaName
		{
			get { return primarySchemaName; }
			set { primarySchemaName = value; }
		}

		public string ForeignSchemaName
		{
			get { return foreignSchemaName; }
			set { foreignSchemaName = value; }
		}

		public string PrimaryTableName
		{
			get { return primaryTableName; }
			set { primaryTableName = value; }
		}

		public string ForeignTableName
		{
			get { return foreignTableName; }
			set { foreignTableName = value; }
		}

		public string PrimaryKeyFieldName
		{
			get { return primaryKeyFieldName; }
			set { primaryKeyFieldName = value; }
		}

		public string ForeignKeyFieldName
		{
			get { return foreignKeyFieldName; }
			set { foreignKeyFieldName = value; }
		}

		public bool Equals(TableLink other)
		{
			// A null argument counts as unequal rather than throwing.
			if (other == null)
			{
				return false;
			}

			// TableNode.Equals is called on this instance's node, so a null TableNode here throws.
			// The names use string equality, which is ordinal and case-sensitive, so "dbo" and
			// "DBO" differ while two null names match.
			return TableNode.Equals(other.TableNode) && PrimaryTableName == other.PrimaryTableName && PrimarySchemaName == other.PrimarySchemaName && PrimaryKeyFieldName == other.PrimaryKeyFieldName && ForeignTableName == other.ForeignTableName && ForeignSchemaName == other.ForeignSchemaName && ForeignKeyFieldName == other.ForeignKeyFieldName;
		}
	}
}
