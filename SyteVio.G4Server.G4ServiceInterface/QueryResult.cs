/*
 * Serializable data contract returning a query's rows as a DataTable together with a separate Size
 * count; both are settable, and neither is derived from the other.
 */
using System;
using System.Data;

namespace SyteVio.G4Server.G4ServiceInterface
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class QueryResult
    {
        private int  _size;
        private DataTable _viewResult;
        [System.Runtime.Serialization.DataMember]
        public int Size
        {
            get { return _size; }
            set { _size = value; }
        }
         [System.Runtime.Serialization.DataMember]
        public DataTable ViewResult
        {
            get { return _viewResult; }
            set { _viewResult = value; }
        }
       
    }
}
