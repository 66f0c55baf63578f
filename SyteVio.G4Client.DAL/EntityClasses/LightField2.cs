/*
 * Builds a serializable, detached copy of a field entity: the constructor wraps each of the
 * entity's list values in a new LightFieldListValue and copies three display settings into
 * auto-properties that override the base class members.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SyteVio.G4Client.DAL.EntityClasses
{
    [Serializable]
    public class LightField2 : LightField
    {
        private List<IFieldListValue> _flv;
        #region Class Constructors
        public LightField2()
        {
        }
        public LightField2(IFieldEntity field)
            : base(field)
        {
            // Null is checked before Count() so a missing collection is never enumerated; with no
            // values _flv stays null, and MyFieldListValues then returns null rather than an empty
            // list.
            if (field.MyFieldListValues!=null && field.MyFieldListValues.Count() > 0)
            {
                _flv = new List<IFieldListValue>();
                foreach (var item in field.MyFieldListValues)
                {
                    _flv.Add(new LightFieldListValue(item));
                }
            }
            this.VisibleLines = field.VisibleLines;
            this.PicklistType = field.PicklistType;
            this.AddressHideCountry = field.AddressHideCountry;
        }
        #endregion



        #region Custom Property Hookup



        /// <summary> Related entity collection
        /// </summary>
        public override IEnumerable<IFieldListValue> MyFieldListValues
        {
            get { return _flv; }
            // Only a List<IFieldListValue> or null passes this cast; other sequences throw
            // InvalidCastException.
            set { _flv = (List<IFieldListValue>) value; }
        }



        public override System.Int32? VisibleLines
        {
            get;
            set;
        }


        public override System.Int32? PicklistType
        {
            get;
            set;
        }


 
        public override Boolean? AddressHideCountry
        {
            get;
            set;
        }
        #endregion
    }
}
