/*
 * Node in a graph of database tables, identified by schema, table and relation name, with outgoing
 * links kept in Neighbors. Two nodes with the same table reached through different relation names
 * are not equal. BeingChecked is a flag for callers that walk the graph; this class never reads or
 * resets it.
 */
using System;
using System.Collections.ObjectModel;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DBManager.FilterAndView
{
	[Serializable]
	public class TableNode : IEquatable<TableNode>
	{
		private string _schemaName;
		private string _tableName;
		private string _relationName;
		private bool _beingChecked;
		private readonly Collection<TableLink> _neighbors;

		public TableNode( string schemaName, string tableName, string relationName )
		{
			_schemaName = schemaName;
			_tableName = tableName;
			_relationName = relationName;
			_neighbors = new Collection<TableLink>( );
		}
		public string SchemaName
		{
			get { return _schemaName;}
			set	{	_schemaName = value;}
		}
		public string TableName
		{
			get { return _tableName;}
			set	{	_tableName = value;}
		}
		public string RelationName
		{
			get { return _relationName;}
			set	{	_relationName = value;}
		}
        public Collection<TableLink> Neighbors
        {
            get
            {
                return _neighbors;
            }
        }

		/// <summary>
		/// Marked as being checked. For performance and to avoid infinite loop.
		/// </summary>
		public bool BeingChecked
		{
			get{return _beingChecked;}
			set{_beingChecked = value;}
		}

		/// <summary>
		/// Compares the three names with ordinal string equality. Object.Equals and GetHashCode are
		/// not overridden, so hash-based collections still compare by reference.
		/// </summary>
		public bool Equals( TableNode other )
		{
			if( other == null )
			{
			   return false;
			}
			return TableName == other.TableName &&
							 SchemaName == other.SchemaName &&
							 RelationName == other.RelationName;
		}

		/// <summary>
		/// Scans only the direct neighbors and returns the first link whose node equals node by the
		/// three names, or null when none matches or node is null.
		/// </summary>
		public TableLink FindTableLink(TableNode node)
		{
			foreach (TableLink link in this.Neighbors)
			{
				if (link.TableNode.Equals(node))
				{
					return link;
				}
			}
			return null;
		}
	}

}
