/*
 * Holds the inputs for a report: a time zone string that can be replaced at any time, and a list
 * of filter field entities that callers fill in place through FilterFields.
 */
using System;
using System.Collections.Generic;
using SyteVio.G4Client.DAL.EntityClasses;

namespace SyteVio.G4Client.DAL.DatabaseGeneric.HelperClasses
{
    [Serializable]
    public class ReportParameterInfo
    {
        #region Fields
        private string _timeZone;
        private readonly List<FilterFieldEntity> _filterFields;
        #endregion //Fields
        public ReportParameterInfo(string timeZone)
        {
            _timeZone = timeZone;
            // The list is created here and the field is readonly, so FilterFields is never null
            // and every instance starts with its own empty list.
            _filterFields = new List<FilterFieldEntity>();
        }

        #region Properties
        public string TimeZone
        {
            get { return _timeZone; }
            set { _timeZone = value; }
        }

        public List<FilterFieldEntity> FilterFields
        {
            get { return _filterFields; }
        }
        #endregion //Properties
    }
}
