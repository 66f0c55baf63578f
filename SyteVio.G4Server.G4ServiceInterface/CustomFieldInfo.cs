/*
 * Describes one custom field of an object: its identity, data type, size and precision, relation
 * and lookup settings, default value and flags. Every value is fixed by the constructor and
 * exposed through read-only properties. The exception is FieldMappingInfo, which starts as an
 * empty list that callers fill and modify through its getter.
 */
using System;
using System.Collections.Generic;

using SyteVio.G4Client.G4Shared;

namespace SyteVio.G4Server.G4ServiceInterface {
    /// <summary>
    /// Marked only for binary serialization; unlike the data contract types in this namespace it
    /// carries no DataContract or DataMember attributes.
    /// </summary>
    [Serializable]
     public class CustomFieldInfo
    {
       
       private  Guid _id;
       private  CustFieldType _type;
       private  Guid _objectId;
       private  Guid? _relatedObject;

       private  string _relationName;
       private  string _displayName;
       private  String _name;
       private int? _length;

       private int? _decimalPlaces;
       private string _defaultValue;
       private  bool _isSystemField;
       private  bool _isReadOnly;
       private  bool _isNullable;
       private  bool _isActive;

       private bool _isUnique;
       private Guid? _lookupDisplayId;
       private bool _isFieldMap = false;
       private int? _picklistType;
       /// <summary>
       /// Created empty for every instance; the constructor takes no mapping data, so entries are
       /// added only through FieldMappingInfo.
       /// </summary>
       private List<KeyValuePair<Guid, Guid>> _fieldMappingInfo = new List<KeyValuePair<Guid, Guid>>();
        
        /// <summary>
        /// Parameters are copied into fields one to one. No value is checked or defaulted, so null
        /// names and Guid.Empty ids are kept as given.
        /// </summary>
        public CustomFieldInfo(Guid id, string name, CustFieldType type, int? length, int? decimalPlaces,bool  isNullable            
                              ,Guid? relatedObject,Guid objectId,string relationName          
                               ,string displayName  ,string defaultValue     ,bool isSystemField       
                               ,bool  isReadOnly ,bool  isActive,bool isUnique
            ,Guid? lookupDisplayId,bool isFieldMap,int? picklistType)
        {
            _id = id;
            _type = type;
            _objectId = objectId;
            _relatedObject = relatedObject;
            _relationName = relationName;
            _displayName = displayName;
            _name = name;
            _length = length;
            _decimalPlaces = decimalPlaces;
            _defaultValue= defaultValue;
            _isSystemField= isSystemField;
            _isReadOnly= isReadOnly;
            _isNullable= isNullable;
            _isActive= isActive;
            _isUnique = isUnique;
            _lookupDisplayId= lookupDisplayId;
            _isFieldMap = isFieldMap;
            _picklistType = picklistType;
        }

        public Guid Id
        {
            get { return _id;}
        }

        public CustFieldType Type
        {
            get { return _type;}
        }        
        
        public Guid ObjectId
        {
            get { return _objectId;}
        }

        public Guid? RelatedObjectId
        {
            get { return _relatedObject;}
        }

        public string RelationName
        {
            get { return _relationName;}
        }

        public string DisplayName
        {
            get { return _displayName;}
        }

        public string Name
        {
            get { return _name;}
        }

       public int? Length
       {
           get { return _length;}
       }

       public int? DecimalPlaces
       {
           get { return _decimalPlaces;}
       }

       public string DefaultValue
       {
           get { return _defaultValue;}
       }

       public bool IsSystemField
       {
           get { return _isSystemField;}
       }

       public bool IsReadOnly
       {
           get { return _isReadOnly;}
       }

       public bool IsNullable
       {
           get { return _isNullable;}
       }

       public bool IsActive
       {
           get { return _isActive;}
       }

        public bool IsUnique
        {
            get { return _isUnique;}
        }

        public Guid? LookupDisplayId
        {
            get { return _lookupDisplayId;}
        }

        public bool IsFieldMap {
            get { return _isFieldMap; }
        }

        public int? PicklistType {
            get { return _picklistType; }
        }
        /// <summary>
        /// Returns the stored list itself, so entries a caller adds or removes stay in this object.
        /// </summary>
        public List<KeyValuePair<Guid, Guid>> FieldMappingInfo {
            get { return _fieldMappingInfo; }
        }
    }
}
