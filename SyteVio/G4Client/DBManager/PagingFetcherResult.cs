/*
 * Returns one page of query results together with paging totals. PageData is typed as object, so
 * the caller must cast it to whatever collection the fetch produced.
 */
using System;

namespace SyteVio.G4Client.DBManager
{
    [Serializable]
    public class PagingFetcherResult
    {
        /// <summary>
        /// The counts are set independently. Nothing here checks that CurrentPage lies within
        /// TotalPages or that TotalPages agrees with TotalRecords.
        /// </summary>
        private int _totalRecords;
        private int _currentPage;
        private int _totalPages;
        private object _pageData;

        public int TotalRecords 
        { 
            get
            {
                return _totalRecords; 
            }
            set 
            {
                _totalRecords = value; 
            }
        }

        public int CurrentPage
        {
            get
            {
                return _currentPage;
            }
            set
            {
                _currentPage = value;
            }
        }

        public int TotalPages
        {
            get
            {
                return _totalPages;
            }
            set
            {
                _totalPages = value;
            }
        }

        public object PageData
        {
            get
            {
                return _pageData;
            }
            set
            {
                _pageData = value;
            }
        }
    }
}
