#region

using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.G4Shared.SharedEnums;
using SyteVio.G4Client.DAL.HelperClasses;

#endregion

namespace SyteVio.G4Client.DBManager.FilterAndView
{
    /// <summary>
    /// Custom class to represent a custom value 
    /// used for client to indicate certain filter
    /// expression value, i.e. "Seen During" Field
    /// requires [LocationID] IN (Select ID from dbo.GetRegionLocationIDs(...))
    /// Therefore we utilized the custom class to
    /// indicated if the filter expression item is
    /// a regionID
    /// </summary>
    [Serializable]
    public class CustomValue : ICustomValueAdaptor, IAggregationTypeBearer
    {
        /// <summary>
        /// This prefix lets FromXml tell a string made by ToString apart from ordinary filter text.
        /// </summary>
        private const string CUSTOM_VALUE_PREFIX = "//CustomValue//";

        private object _value;
        private readonly bool _isRegionId;
        /// <summary>
        /// The region location IDs are not serialized. After FromXml they are null until
        /// SetRegionLocationIds is called.
        /// </summary>
        [NonSerialized]
        private Collection<Guid> _regionLocationIds;
        private readonly bool _isAggregationType;
        private readonly string _regionOrLocationName;
        private readonly AggregationType _aggregationType;
        /// <summary>
        /// Creates CustomValue object
        /// </summary>
        /// <param name="regionOrLocationId">the regionId or locationId</param>
        /// <param name="regionOrLocationName">the region or location Name</param>
        /// <param name="isRegionId">True if it is regionId</param>
        /// <param name="regionLocationIds">the Location Ids if it is a region record</param>
        public CustomValue(Guid regionOrLocationId, string regionOrLocationName, bool isRegionId, Collection<Guid> regionLocationIds)
        {
            _value = regionOrLocationId;
            _isRegionId = isRegionId;
            _regionOrLocationName = regionOrLocationName;
            _regionLocationIds = regionLocationIds;
        }
        /// <summary>
        /// Creates CustomValue object for Aggregation type filter
        /// </summary>
        /// <param name="aggregationType">The AggregationType</param>
        /// <param name="value">The filter value</param>
         public CustomValue(AggregationType aggregationType, object value)
        {
            // This constructor leaves the region fields at false or null, and the region
            // constructor leaves IsAggregationType false.
            _value = value;
            _aggregationType = aggregationType;
            _isAggregationType = true;
        }
        #region Serialization

        /// <summary>
        /// Converts this instance to a string representation
        /// </summary>
        /// <returns>The string representation of this</returns>
        public override string ToString()
        {
            System.IO.MemoryStream buffer = Serializer.Serialize(SerializeMode.Binary, this);
            // The result is the prefix followed by the Base64 of the binary serialized object, so
            // it can travel as a plain filter string.
            string buf = CUSTOM_VALUE_PREFIX + Convert.ToBase64String(buffer.ToArray());
			return buf;
        }

        /// <summary>
        /// Converts from a string Xml representation to a CustomValue instance
        /// </summary>
        /// <param name="xmlText">The string variable that holds the Xml representation of the CustomValue object</param>
        /// <returns>A CustomValue object converted from the Xml string</returns>
        public static CustomValue FromXml(string xmlText)
        {
            // if xmlText doesn't begin with CustomValue signature, just return null
            if (!xmlText.StartsWith(CUSTOM_VALUE_PREFIX))
            {
                // Text without the prefix yields null instead of throwing. A null xmlText still
                // throws.
                return null;
            }

            // Skip the signature and convert the Custom value
            var value = xmlText.Substring(CUSTOM_VALUE_PREFIX.Length); // does not include the signature
            CustomValue custValue = null;
            try
            {
                const SerializeMode serializeMode = SerializeMode.Binary;
                var buffer = Convert.FromBase64String(value);
                // Any Base64 or deserialization failure is swallowed, so corrupt text also yields
                // null.
                custValue = Serializer.Deserialize(serializeMode, custValue, buffer);
            }
            catch
            {
            }
            return custValue;
        }
        #endregion
        /// <summary>
        /// Gets the custom value
        /// </summary>
        public object Value
        {
            get { return _value; }
            set { _value = value; }
        }
        /// <summary>
        /// Gets whether the custom value 
        /// is a regionID, the regionId
        /// will not be changed to locationId
        /// if this property is true
        /// </summary>
        public bool IsRegionId
        {
            get { return _isRegionId; }
        }
        /// <summary>
        /// Gets the aggregation type of the filter
        /// </summary>
        public AggregationType AggregationType
        {
            get { return _aggregationType; }
        }

        /// <summary>
        /// Gets the name of the related region or location
        /// </summary>
        public string RegionOrLocationName
        {
            get { return _regionOrLocationName; }
        }
        /// <summary>
        /// Gets whether this is specific for aggregation specific filter
        /// </summary>
        public bool IsAggregationType
        {
            get { return _isAggregationType; }
        }

        /// <summary>
        /// The Location Ids if it is a region record
        /// </summary>
        public Collection<Guid> RegionLocationIds
        {
            get { return _regionLocationIds; }
        }        

        internal string GetExpression(string fieldName, Operant operant, string fullTableName, TableLink tableLink, string relationName)
        {
            if (fieldName == null)
            {
                throw new ArgumentNullException("fieldName");
            }
            if (operant == null)
            {
                throw new ArgumentNullException("operant");
            }
            if (fullTableName == null)
            {
                throw new ArgumentNullException("fullTableName");
            }

            // Handle aggregation filter
            if (IsAggregationType)
            {
                // tableLink is only required for aggregation filters. The region and plain
                // branches ignore it.
                if (tableLink == null)
                {
                    throw new ArgumentNullException("tableLink");
                }
                string ret;
                if (AggregationType == AggregationType.Count)
                {
                    // This builds a correlated count subquery. For example, fullTableName
                    // [dbo].[Payment], schema dbo, table Student, key ID and foreign key StudentID
                    // give "(select Count(*) from [dbo].[Payment] where
                    // [dbo].[Student].[ID]=[StudentID])".
                    ret = String.Format(CultureInfo.InvariantCulture, "(select Count(*) from {0} where [{1}].[{2}].[{3}]=[{4}])",
                                                        fullTableName, tableLink.PrimarySchemaName, tableLink.PrimaryTableName,
                                                        tableLink.PrimaryKeyFieldName, tableLink.ForeignKeyFieldName);
                }
                else
                {
                    String tempFieldName = String.Empty;
                    // Only the part after the last dot is kept, so the column gets re-qualified
                    // with fullTableName. For example, "T0.Amount" becomes
                    // "[dbo].[Payment].Amount".
                    if (fieldName.Contains("."))
                    {
                        tempFieldName = fieldName.Substring(fieldName.LastIndexOf('.') + 1,
                            fieldName.Length - fieldName.LastIndexOf('.') - 1);
                    }
                    else
                    {
                        tempFieldName = fieldName;
                    }
                    var targetField = fullTableName + "." + tempFieldName;
                    // The enum name is written as the SQL function name, so Sum produces
                    // "Sum(...)".
                    ret = String.Format(CultureInfo.InvariantCulture, "(select {0}({1}) from {2} where [{3}].[{4}].[{5}]=[{6}])",
                                                        AggregationType, targetField, fullTableName, tableLink.PrimarySchemaName, tableLink.PrimaryTableName,
                                                        tableLink.PrimaryKeyFieldName, tableLink.ForeignKeyFieldName);
                }
                // The subquery takes the place of the field on the left side of the comparison
                // with Value.
                return operant.GetExpression(ret, Value, null);
            }
            // Aggregation is checked first, so it takes precedence over the region flag. This
            // branch always builds an IN, ignoring operant and fieldName.
            if (IsRegionId)
            {
                #region Note
                // the SQL query for this statement in SQL print version
                // '[LocationID] IN (Select ID from dbo.GetRegionLocationIDs('9E549D34-56BF-DE11-958F-00155DBA0B7F'))'
                // turns out if we do not handle the related field
                // SD.LLBLGen will turn the filter into the format of,
                // '[T0].[LocationID] IN (Select ID from dbo.GetRegionLocationIDs('9E549D34-56BF-DE11-958F-00155DBA0B7F'))'
                // and cause a (LocationID) invalid column name error in Oracle database
                // we often see this error when doing custom Inventory selection in library screen
                #endregion
                var sb = new System.Text.StringBuilder();
                // if the fulltableNmae is equal to the relationName
                // we need use the main table as expression to avoid
                // the derived table name (T0/T1/...)
                if (relationName == null)
                {
                    sb.Append(fullTableName);
                    sb.Append(".[LocationId] IN (");
                }
                else
                {
                    // If fullTableName does not already end with the bracketed relation name, the
                    // relation name is used as the qualifier instead.
                    if (!fullTableName.EndsWith("[" + relationName+ "]"))
                    {
                        sb.Append("[" + relationName + "]");
                    }
                    else
                    {
                        sb.Append(fullTableName);
                    }
                    sb.Append(".[LocationId] IN (");
                }
                
                sb.Append("Select ID from dbo.GetRegionLocationIDs('");
                // Single quotes are doubled so Value stays inside the SQL string literal.
                sb.Append(Value.ToString().Replace("'", "''"));
                sb.Append("')");
                sb.Append(")");
                return sb.ToString();  
            }
            return operant.GetExpression(fieldName, Value, null);
        }

        public void SetRegionLocationIds(Collection<Guid> collection)
        {
            _regionLocationIds = collection;
        }

        public SyteVio.G4Client.G4Shared.SharedEnums.AggregationType SharedAggregationType
        {
            get
            {
                // This cast relies on both AggregationType enums sharing the same underlying
                // values.
                return (SyteVio.G4Client.G4Shared.SharedEnums.AggregationType)_aggregationType;
            }
        }
    }
}
