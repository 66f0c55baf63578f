using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;

namespace SyteVio.G4Client.DBManager.FilterAndView
{
	/// <summary>
	/// An SQL statement class for selected sql statement
	/// </summary>
	[Serializable()]
	public class SqlSelect
	{
		#region Private members

		/// <summary>
		/// Any clause left null is skipped when the statement is built. Each non-null clause must
		/// carry its own keyword, such as "WHERE" or "ORDER BY", because none is added here.
		/// </summary>
		private string _selectClause;
		private string _fromClause;
		private string _whereClause;
		private string _locationIds;
		private string _orderByClause;
		private string _groupByClause;
		private string _firstField;
		/// <summary>
		/// When set, SelectClause is wrapped as a derived table named "filter", and OrderByClause
		/// and WhereClause are expected to refer to its columns.
		/// </summary>
		private bool _isUnionQuery;
		private readonly Collection<string> _stringTypeFieldNames = new Collection<string>();
		private Collection<string> _groupingFieldNames = new Collection<string>();
		private Guid _filterId;
		private string _primaryTableName;
		private List<string> _selectedFields = new List<string>();
		#endregion

		public Guid FilterId
		{
			get
			{
				return this._filterId;
			}
			set
			{
				this._filterId = value;
			}
		}
		/// <summary>
		/// This is the name of the first field.  It is needed only for selecting from , union queries.
		/// In case the order by clause is not set from the user, just set it by this.
		/// </summary>
		
		public string FirstField
		{
			get
			{
				return _firstField;
			}
			set
			{
				_firstField = value;
			}
		}
		
		public List<string> SelectedFields
		{
			get
			{
				return this._selectedFields;
			}
		}
		
		public string PrimaryTableName
		{
			get
			{
				return this._primaryTableName;
			}
			set
			{
				this._primaryTableName = value;
			}
		}
		/// <summary>
		/// Gets or sets the select clause.
		/// </summary>
		/// <value>The select clause.</value>
		public string SelectClause
		{
			get { return _selectClause; }
			set { _selectClause = value; }
		}

		/// <summary>
		/// Gets or sets the from clause.
		/// </summary>
		/// <value>The from clause.</value>
		public string FromClause
		{
			get { return _fromClause; }
			set { _fromClause = value; }
		}

		/// <summary>
		/// Gets or sets the where clause.
		/// </summary>
		/// <value>The where clause.</value>
		public string WhereClause
		{
			get { return _whereClause; }
			set { _whereClause = value; }
		}

		/// <summary>
		/// Gets or sets the order by clause.
		/// </summary>
		/// <value>The order by clause.</value>
		public string OrderByClause
		{
			get { return _orderByClause; }
			set { _orderByClause = value; }
		}

		/// <summary>
		/// Gets or sets the group by clause.
		/// </summary>
		/// <value>The group by clause.</value>
		public string GroupByClause
		{
			get { return _groupByClause; }
			set { _groupByClause = value; }
		}

        public bool IsUnionQuery
        {
            get
            {
                return _isUnionQuery;
            }
            set
            {
                _isUnionQuery = value;
            }
        }

        public Collection<string> StringTypeFieldNames
        {
            get
            {
                return _stringTypeFieldNames;
            }
        }

        public Collection<string> GroupingFieldNames
        {
            get
            {
                return _groupingFieldNames;
            }
            set
            {
                _groupingFieldNames = value;
            }
        }

		/// <summary>
		/// Returns the sql statment to select
		/// </summary>
		public string SelectStatement
		{
			get
			{
				StringBuilder sb = new StringBuilder();

				sb.Append(_selectClause);
				sb.Append(" ");
				sb.Append(_fromClause);

				if (this._whereClause != null)
				{
					sb.Append(" ");
					sb.Append(_whereClause);
				}

				if (this._groupByClause != null)
				{
					sb.Append(" ");
					sb.Append(_groupByClause);
				}

				if (this._orderByClause != null)
				{
					sb.Append(" ");
					sb.Append(_orderByClause);
				}

				return sb.ToString();
			}
		}

		/// <summary>
		/// Returns the sql statment to select with ROW_NUMBER function.
		/// </summary>
		public string SelectStatementWithRowNumber
		{
			get
			{
				StringBuilder sb = new StringBuilder();

				if (!_isUnionQuery)
				{
					sb.Append(_selectClause);
					// The RowNumber column needs a window ORDER BY. For example, with no order
					// clause and FirstField "Name", this produces "ROW_NUMBER() OVER (ORDER BY
					// Name) AS RowNumber".
					sb.Append(",ROW_NUMBER() OVER (");

                    // Null or an empty string triggers the fallback here, as in the union branch.
                    if (!string.IsNullOrEmpty(_orderByClause))
                        sb.Append(_orderByClause);
                    else
                    {
                        sb.Append("ORDER BY ");
                        sb.Append(_firstField);
                    }

                    sb.Append(") AS RowNumber ");
					sb.Append(_fromClause);

					// No GROUP BY is added in this form, unlike SelectStatement, and the ORDER BY
					// appears only inside OVER, so row order is decided by the RowNumber column.
					if (this._whereClause != null)
					{
						sb.Append(" ");
						sb.Append(_whereClause);

					}
				}
				else
				{
					// For example, select "SELECT a FROM x UNION SELECT a FROM y" with FirstField
					// "a" gives "SELECT filter.*, ROW_NUMBER() OVER (ORDER BY filter.a) AS
					// RowNumber FROM (...) filter".
					sb.Append("SELECT filter.*, ");
					
					sb.Append("ROW_NUMBER() OVER (");

					if (!string.IsNullOrEmpty(_orderByClause))
					{
						string tmpOderBy = _orderByClause;
						sb.Append(tmpOderBy);
					}
					else
					{
						sb.Append("ORDER BY filter.");
						sb.Append(_firstField);
					}

					sb.Append(") AS RowNumber ");

					sb.Append("FROM (");
					sb.Append(_selectClause);
					sb.Append(") filter ");

					if (!string.IsNullOrEmpty(this.WhereClause))
					{
						sb.Append(this.WhereClause);
					}
				}

				return sb.ToString();
			}
		}
	}
}
