/*
 * Keeps the paging and sorting state that subclasses use to fetch one page of rows at a time. The
 * total row count is cached, with -1 meaning not yet counted. RefreshTotalRows calls the
 * overridable CountTotalRows only while the cache is -1, and SetIndex and SetSortingColumn reset
 * it to -1 so the next refresh counts again. FetchData and CountTotalRows return null and 0 here,
 * so a subclass must override them to do any work.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DBManager
{
    [Serializable]
    public class PagingFetcherBase
    {
        #region Class Member Declarations

        private string _currentIndexName;
        private ListSortDirection _currentSortDirection;
        private string _currentSortingFieldName;
        private bool _isServerSideFetcher;

        private int _rowsPerPage;
        private string _groupingFieldNames;
        private bool _sortingFieldIsString;
        private Guid _currentRecordId;

        #endregion Class Member Declarations

        #region Public Properties

        public string CurrentIndexName
        {
            get
            {
                return _currentIndexName;
            }
        }

        public int CurrentPageNo
        {
            get
            {
                return _currentPageNo;
            }
            set
            {
                _currentPageNo = value;
            }
        }

        public Guid CurrentRecordId
        {
            get
            {
                return _currentRecordId;
            }
            set
            {
                _currentRecordId = value;
            }
        }

        public ListSortDirection CurrentSortDirection
        {
            get
            {
                return _currentSortDirection;
            }
            set
            {
                _currentSortDirection = value;
            }
        }

        /// <summary>
        /// Setting this property directly does not reset the cached total, unlike SetSortingColumn.
        /// </summary>
        public string CurrentSortingFieldName
        {
            get
            {
                return _currentSortingFieldName;
            }
            set
            {
                _currentSortingFieldName = value;
            }
        }

        public string GroupingFieldNames
        {
            get { return _groupingFieldNames; }
        }

        public bool IsServerSideFetcher
        {
            get
            {
                return _isServerSideFetcher;
            }
        }

        public int RowsPerPage
        {
            get
            {
                return _rowsPerPage;
            }
            set
            {
                _rowsPerPage = value;
            }
        }

        public bool SortingFieldIsString
        {
            get
            {
                return _sortingFieldIsString;
            }
            set
            {
                _sortingFieldIsString = value;
            }
        }

        /// <summary>
        /// Ceiling division of TotalRows by RowsPerPage: 25 rows at 10 per page gives 2, plus 1 for
        /// the remainder, so 3. Before a count, TotalRows is -1; -1 / 10 is 0 and the remainder -1
        /// is not positive, so the result is 0 pages. RowsPerPage left at its default 0 throws
        /// DivideByZeroException.
        /// </summary>
        public int TotalPages
        {
            get
            {
                int result = TotalRows / this.RowsPerPage;
                if (TotalRows % this.RowsPerPage > 0)
                    result++;
                return result;
            }
        }

        protected internal int TotalRows
        {
            get
            {
                return _totalRows;
            }
            set
            {
                _totalRows = value;
            }
        }

        #endregion Public Properties

        #region Class Member Declarations

        private int _currentPageNo = 1;          // 1-relative
        /// <summary>
        /// -1 marks the count as unknown; 0 is a valid cached count and is not recounted.
        /// </summary>
        private int _totalRows = -1;

        #endregion Class Member Declarations

        #region Class Constructors


        /// <summary>
        /// Protected, so only subclasses create fetchers; the server-side flag is set only here and
        /// has no setter.
        /// </summary>
        protected PagingFetcherBase(bool isServerSideFetcher)
        {
            _isServerSideFetcher = isServerSideFetcher;
        }

        #endregion Class Constructors

        #region Public Methods


        public virtual object FetchData()
        {
            return null;
        }

        /// <summary>
        /// Counts lazily and does nothing once a count of 0 or more is cached. Call it after
        /// SetIndex or SetSortingColumn to pick up a fresh count.
        /// </summary>
        protected void RefreshTotalRows()
        {
            if (_totalRows < 0)
            {
                _totalRows = CountTotalRows();
            }
        }


        public virtual void SetIndex(string indexName)
        {
            _currentIndexName = indexName;
            this.TotalRows = -1;
        }

        /// <summary>
        /// Joins the names with a comma and space, so A and B give A, B. An empty collection gives
        /// an empty string, and a null one throws. The separator is skipped while the text so far
        /// is empty, so a leading empty name adds no comma. The cached total is not reset here.
        /// </summary>
        public virtual void SetGroupingColumns(Collection<string> groupingFieldNames)
        {
            _groupingFieldNames = "";
            foreach(string item in groupingFieldNames)
            {
                if (!String.IsNullOrEmpty(_groupingFieldNames))
                {
                    _groupingFieldNames += ", ";
                }
                _groupingFieldNames += item;
            }
        }

        public virtual void SetSortingColumn(string fieldName, ListSortDirection listSortDirection)
        {
            _currentSortingFieldName = fieldName;
            _currentSortDirection = listSortDirection;
            this.TotalRows = -1;
        }

        #endregion Public Methods

        #region Private Methods

        protected virtual int CountTotalRows()
        {
            return 0;
        }

        #endregion Private Methods
    }
}
