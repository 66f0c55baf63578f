/*
 * Builds SQL filter text from a catalog of comparison operators. Operants constructs one Operant
 * per supported pairing of operator and field type. Each Operant holds a template in which
 * <%FieldName%> stands for the column and {1} and {2} stand for the values. Callers look operators
 * up by field type name and then call GetExpression to fill the template. OperantDisplays supplies
 * a text label for each operator type. AddressFieldValue round-trips a field id and value through
 * a prefixed base64 string, which AddressFieldValueCreteriaGenerator unpacks to build country and
 * state conditions as subqueries against name columns.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SyteVio.G4Client.G4Shared;

namespace SyteVio.G4Client.DBManager.FilterAndView
{
    /// <summary>
    /// Maps each operator type to its label. Reading a type that the constructor did not add throws
    /// KeyNotFoundException from the dictionary. Each instance has its own dictionary, so the
    /// setter changes labels only for that instance.
    /// </summary>
    [Serializable]
    public class OperantDisplays
    {
        readonly Dictionary<OperantType, string> _displays;
        public string this[OperantType opType]
        {
            get
            {
                return _displays[opType];
            }
            set
            {
                _displays[opType] = value;
            }
        }

        public OperantDisplays()
        {
            _displays = new Dictionary<OperantType, string>();
            _displays.Add(OperantType.EqualTo, "equals");
            _displays.Add(OperantType.NotEqualTo, "not equal to");
            _displays.Add(OperantType.GreaterThan, "greater than");
            _displays.Add(OperantType.GreaterThanOrEqualTo, "greater or equal");
            _displays.Add(OperantType.LessThan, "less than");
            _displays.Add(OperantType.LessThanOrEqualTo, "less or equal");
            _displays.Add(OperantType.StartsWith, "starts with");
            _displays.Add(OperantType.EndsWith, "ends with");
            _displays.Add(OperantType.Contains, "contains");
            _displays.Add(OperantType.DoesNotContain, "does not contain");
            _displays.Add(OperantType.Between, "between");
            _displays.Add(OperantType.isNull, "is empty");
            _displays.Add(OperantType.notNull, "is not empty");
        }
    }

    /// <summary>
    /// One operator for one field type. The template is fixed at construction and only the picklist
    /// flag can change afterwards. Because Operants hands out its own instances, changing that flag
    /// alters what later picklist lookups return.
    /// </summary>
    [Serializable]
    public class Operant
    {
        /// <summary>
        /// Token replaced by the column name in every template. The replacement is plain string
        /// replacement of all occurrences, so the column name is inserted exactly as given, with no
        /// quoting or bracketing.
        /// </summary>
        public const string _FieldNamePlaceHolder = "<%FieldName%>";

        readonly FilterFieldType _fieldType;
        readonly OperantType _operantType;
        readonly string _expressionPlaceHolder;
        bool _supportPicklist;

        public Operant(OperantType operantType, string expressionPlaceHolder, FilterFieldType fieldType)
            : this(operantType, expressionPlaceHolder, fieldType, false)
        {
        }

        public Operant(OperantType operantType, string expressionPlaceHolder, FilterFieldType fieldType, bool supportPicklist)
        {
            _operantType = operantType;
            _expressionPlaceHolder = expressionPlaceHolder;
            _fieldType = fieldType;
            _supportPicklist = supportPicklist;
        }

        public OperantType OperantType
        {
            get
            {
                return _operantType;
            }
        }

        public FilterFieldType FieldType
        {
            get
            {
                return _fieldType;
            }
        }

        /// <summary>
        /// Builds a fresh OperantDisplays on each read, so this returns the constructor's default
        /// label and never one set through another OperantDisplays instance.
        /// </summary>
        public string Display
        {
            get
            {
                OperantDisplays displays = new OperantDisplays();
                return displays[_operantType];
            }
        }

        public string ExpressionPlaceHolder
        {
            get
            {
                return _expressionPlaceHolder;
            }
        }


        /// <summary>
        /// Single-value form. Passing null as the second value means the Between branch throws, and
        /// the DateTime less-or-equal branch falls through to value1.
        /// </summary>
        public string GetExpression(string fieldName, object value1)
        {
            return GetExpression(fieldName, value1, null);
        }

        /// <summary>
        /// value1 is required even by templates that contain no {1} token, such as the null tests,
        /// so callers must pass some non-null value for those operators too.
        /// </summary>
        public string GetExpression(string fieldName, object value1, object value2)
        {
            if (value1 == null)
                throw new ArgumentNullException("value1");

            // The field name goes in first and the values afterwards, so a value that happens to
            // contain the field-name token is not expanded.
            string placeHolder = _expressionPlaceHolder.Replace(_FieldNamePlaceHolder, fieldName);
            // Between substitutes both values as plain ToString text, with no quote doubling.
            if (_operantType == OperantType.Between)
            {
                if (value2 == null)
                    throw new ArgumentNullException("value2");

                return placeHolder.Replace("{1}", value1.ToString()).Replace("{2}", value2.ToString());
            }
            else
            {
                if (FieldType == FilterFieldType.Boolean)
                {
                    // Boolean values become 1 or 0. Text equal to True in any casing gives 1;
                    // anything else gives 0, including the integer 1, whose text 1 does not match
                    // True.
                    return placeHolder.Replace("{1}", (string.Compare(value1.ToString(), bool.TrueString, StringComparison.OrdinalIgnoreCase) == 0) ? "1" : "0");
                }
                else if (OperantType == OperantType.Contains || OperantType == OperantType.StartsWith || OperantType == OperantType.EndsWith || OperantType == OperantType.DoesNotContain)
                {
                    // LIKE operators: quote doubling runs first, then each bracket, percent,
                    // underscore or caret is prefixed with the U+00FF character, and an Escape
                    // clause naming that character is appended. Example: Contains on a String
                    // column Name with value 50% gives Name like '%50<U+00FF>%%' Escape '<U+00FF>'
                    // with a trailing space. A value with no special characters gets no clause.
                    const char Esc = '\u00FF';
                    string t1 = EscapeValue(value1.ToString());
                    if (t1.Contains("[") || t1.Contains("]") || t1.Contains("%") || t1.Contains("_") || t1.Contains("^"))
                    {
                        // The five replacements can run in any order because the escape character
                        // is not one of the replaced characters, so nothing is escaped twice.
                        t1 = t1.Replace("[", Esc + "[");
                        t1 = t1.Replace("]", Esc + "]");
                        t1 = t1.Replace("%", Esc + "%");
                        t1 = t1.Replace("_", Esc + "_");
                        t1 = t1.Replace("^", Esc + "^");
                        return placeHolder.Replace("{1}", t1) + " Escape '" + Esc + "' ";
                    }
                    return placeHolder.Replace("{1}", t1);
                } // Validation check for end time and less than
                else if (OperantType == OperantType.LessThanOrEqualTo && FieldType == FilterFieldType.DateTime && value2 != null)
                {
                    // For DateTime less-or-equal with a second value, value2 replaces value1
                    // entirely and is inserted without quote doubling; value1 has still been
                    // checked for null above.
                    return placeHolder.Replace("{1}", value2.ToString());
                }
                else
                {
                    // All remaining cases insert value1, with single quotes doubled for String,
                    // Guid and Location, the types whose templates wrap {1} in quotes.
                    return placeHolder.Replace("{1}", EscapeValue(value1.ToString()));
                }
            }
        }

        private static bool IsQuotedFieldType(FilterFieldType fieldType)
        {
            return fieldType == FilterFieldType.String || fieldType == FilterFieldType.Guid || fieldType == FilterFieldType.Location;
        }

        /// <summary>
        /// Example: O'Brien on a String field becomes O''Brien, which stays one literal inside the
        /// template's quotes. Integer, Decimal, DateTime and Boolean values pass through unchanged.
        /// </summary>
        private string EscapeValue(string value)
        {
            return IsQuotedFieldType(_fieldType) ? value.Replace("'", "''") : value;
        }

        /// <summary>
        /// Delegates date filters to FilterDateValue. When FilterDateValue.FromXml returns null the
        /// result is an empty string. Otherwise forRunning chooses GetExpressionForRunning instead
        /// of GetExpression, and both are given this operant.
        /// </summary>
        public string GetDateExpression(string fieldName, int fieldTypeId, string xmlValue, string timeZone, bool forRunning)
        {
            var filterDateValue = FilterDateValue.FromXml(xmlValue);
            if (filterDateValue == null)
                return string.Empty;

            if (!forRunning)
                return filterDateValue.GetExpression(fieldName, fieldTypeId, this, timeZone);
            else
                return filterDateValue.GetExpressionForRunning(fieldName, fieldTypeId, this, timeZone);
        }
        /// <summary>
        /// Same pattern for custom values: null from CustomValue.FromXml gives an empty string.
        /// Otherwise the location ids are set on the value before its expression is built, so they
        /// are in place when GetExpression runs.
        /// </summary>
        public string GetCustomExpression(string fieldName, string xmlValue, string tableName, Collection<Guid> locationIds, TableLink tableLink, string relationName)
        {
            var filterCustomValue = CustomValue.FromXml(xmlValue);
            if (filterCustomValue == null)
                return string.Empty;
            filterCustomValue.SetRegionLocationIds(locationIds);
            return filterCustomValue.GetExpression(fieldName, this, tableName, tableLink, relationName);
        }

        public bool SupportPicklist
        {
            get { return _supportPicklist; }
            set { _supportPicklist = value; }
        }
    }


    /// <summary>
    /// Catalog of operator and field-type pairings, built per instance in the constructor, with
    /// each pairing added once. Lookups scan the list in insertion order, which therefore sets the
    /// order of the collections GetOperantForFieldType returns. No entry exists for Between or for
    /// Boolean null tests, so lookups for them find nothing.
    /// </summary>
    [Serializable]
    public class Operants
    {
        readonly List<Operant> _operants = new List<Operant>();

        public Operants()
        {
            // Only the Integer and String entries of the six comparison operators pass true for
            // picklist support. A picklist lookup therefore returns equality and ordering
            // operators for those two types and nothing for the others.
            _operants.Add(new Operant(OperantType.EqualTo, Operant._FieldNamePlaceHolder + "={1}", FilterFieldType.Boolean));
            _operants.Add(new Operant(OperantType.EqualTo, Operant._FieldNamePlaceHolder + "={1}", FilterFieldType.DateTime));
            _operants.Add(new Operant(OperantType.EqualTo, Operant._FieldNamePlaceHolder + "={1}", FilterFieldType.Decimal));
            _operants.Add(new Operant(OperantType.EqualTo, Operant._FieldNamePlaceHolder + "={1}", FilterFieldType.Integer, true));
            // String and Guid templates put quotes around {1}; the numeric, Boolean and DateTime
            // templates leave it bare.
            _operants.Add(new Operant(OperantType.EqualTo, Operant._FieldNamePlaceHolder + "='{1}'", FilterFieldType.String, true));
            _operants.Add(new Operant(OperantType.EqualTo, Operant._FieldNamePlaceHolder + "='{1}'", FilterFieldType.Guid));

            _operants.Add(new Operant(OperantType.NotEqualTo, Operant._FieldNamePlaceHolder + "!={1}", FilterFieldType.Boolean));
            _operants.Add(new Operant(OperantType.NotEqualTo, Operant._FieldNamePlaceHolder + "!={1}", FilterFieldType.DateTime));
            _operants.Add(new Operant(OperantType.NotEqualTo, Operant._FieldNamePlaceHolder + "!={1}", FilterFieldType.Decimal));
            _operants.Add(new Operant(OperantType.NotEqualTo, Operant._FieldNamePlaceHolder + "!={1}", FilterFieldType.Integer, true));
            _operants.Add(new Operant(OperantType.NotEqualTo, Operant._FieldNamePlaceHolder + "!='{1}'", FilterFieldType.String, true));
            _operants.Add(new Operant(OperantType.NotEqualTo, Operant._FieldNamePlaceHolder + "!='{1}'", FilterFieldType.Guid));

            _operants.Add(new Operant(OperantType.GreaterThan, Operant._FieldNamePlaceHolder + ">{1}", FilterFieldType.DateTime));
            _operants.Add(new Operant(OperantType.GreaterThan, Operant._FieldNamePlaceHolder + ">{1}", FilterFieldType.Decimal));
            _operants.Add(new Operant(OperantType.GreaterThan, Operant._FieldNamePlaceHolder + ">{1}", FilterFieldType.Integer, true));
            _operants.Add(new Operant(OperantType.GreaterThan, Operant._FieldNamePlaceHolder + ">'{1}'", FilterFieldType.String, true));

            _operants.Add(new Operant(OperantType.GreaterThanOrEqualTo, Operant._FieldNamePlaceHolder + ">={1}", FilterFieldType.DateTime));
            _operants.Add(new Operant(OperantType.GreaterThanOrEqualTo, Operant._FieldNamePlaceHolder + ">={1}", FilterFieldType.Decimal));
            _operants.Add(new Operant(OperantType.GreaterThanOrEqualTo, Operant._FieldNamePlaceHolder + ">={1}", FilterFieldType.Integer, true));
            _operants.Add(new Operant(OperantType.GreaterThanOrEqualTo, Operant._FieldNamePlaceHolder + ">='{1}'", FilterFieldType.String, true));

            _operants.Add(new Operant(OperantType.LessThan, Operant._FieldNamePlaceHolder + "<{1}", FilterFieldType.DateTime));
            _operants.Add(new Operant(OperantType.LessThan, Operant._FieldNamePlaceHolder + "<{1}", FilterFieldType.Decimal));
            _operants.Add(new Operant(OperantType.LessThan, Operant._FieldNamePlaceHolder + "<{1}", FilterFieldType.Integer, true));
            _operants.Add(new Operant(OperantType.LessThan, Operant._FieldNamePlaceHolder + "<'{1}'", FilterFieldType.String, true));

            _operants.Add(new Operant(OperantType.LessThanOrEqualTo, Operant._FieldNamePlaceHolder + "<={1}", FilterFieldType.DateTime));
            _operants.Add(new Operant(OperantType.LessThanOrEqualTo, Operant._FieldNamePlaceHolder + "<={1}", FilterFieldType.Decimal));
            _operants.Add(new Operant(OperantType.LessThanOrEqualTo, Operant._FieldNamePlaceHolder + "<={1}", FilterFieldType.Integer, true));
            _operants.Add(new Operant(OperantType.LessThanOrEqualTo, Operant._FieldNamePlaceHolder + "<='{1}'", FilterFieldType.String, true));

            // The LIKE forms exist only for String fields and rely on the escaping branch of
            // GetExpression for wildcards in the value.
            _operants.Add(new Operant(OperantType.StartsWith, Operant._FieldNamePlaceHolder + " like '{1}%'", FilterFieldType.String));

            _operants.Add(new Operant(OperantType.EndsWith, Operant._FieldNamePlaceHolder + " like '%{1}'", FilterFieldType.String));

            _operants.Add(new Operant(OperantType.Contains, Operant._FieldNamePlaceHolder + " like '%{1}%'", FilterFieldType.String));

            _operants.Add(new Operant(OperantType.DoesNotContain, Operant._FieldNamePlaceHolder + " not like '%{1}%'", FilterFieldType.String));

            _operants.Add(new Operant(OperantType.EqualTo, Operant._FieldNamePlaceHolder + "='{1}'", FilterFieldType.Location));
            _operants.Add(new Operant(OperantType.NotEqualTo, Operant._FieldNamePlaceHolder + "!='{1}'", FilterFieldType.Location));

            // Null-test templates differ by type. Decimal treats 0 as empty, DateTime and String
            // treat an empty string as empty, Guid treats Guid.Empty as empty, and Integer and
            // Location test only for SQL NULL. In guidisNullString the {1} is a string.Format slot
            // filled here, so the stored template has no {1} token left for GetExpression.
            string intisNullString = string.Format("IsNull({0}, 0) = 0", Operant._FieldNamePlaceHolder);
            string datetimeisNullString = string.Format("IsNull({0}, '') = ''", Operant._FieldNamePlaceHolder);
            string guidisNullString = string.Format("IsNull({0},'{1}') = '{1}'", Operant._FieldNamePlaceHolder, Guid.Empty);


            _operants.Add(new Operant(OperantType.isNull, datetimeisNullString, FilterFieldType.DateTime));
            _operants.Add(new Operant(OperantType.isNull, intisNullString, FilterFieldType.Decimal));
            _operants.Add(new Operant(OperantType.isNull, Operant._FieldNamePlaceHolder + " is null", FilterFieldType.Integer));
            _operants.Add(new Operant(OperantType.isNull, Operant._FieldNamePlaceHolder + " is null", FilterFieldType.Location));
            _operants.Add(new Operant(OperantType.isNull, datetimeisNullString, FilterFieldType.String));
            _operants.Add(new Operant(OperantType.isNull, guidisNullString, FilterFieldType.Guid));
            

            _operants.Add(new Operant(OperantType.notNull, Operant._FieldNamePlaceHolder + " is not null", FilterFieldType.DateTime));
            _operants.Add(new Operant(OperantType.notNull, Operant._FieldNamePlaceHolder + " is not null", FilterFieldType.Decimal));
            _operants.Add(new Operant(OperantType.notNull, Operant._FieldNamePlaceHolder + " is not null", FilterFieldType.Integer));
            _operants.Add(new Operant(OperantType.notNull, Operant._FieldNamePlaceHolder + " is not null", FilterFieldType.Location));
            _operants.Add(new Operant(OperantType.notNull, Operant._FieldNamePlaceHolder + " is not null", FilterFieldType.String));
            string guidnotisNullString = string.Format("IsNull({0},'{1}') != '{1}'", Operant._FieldNamePlaceHolder, Guid.Empty);
            // Mirror of the Guid null test: not empty means neither NULL nor Guid.Empty.
            _operants.Add(new Operant(OperantType.notNull, guidnotisNullString, FilterFieldType.Guid)); 
        }

        /// <summary>
        /// Bounds are checked before access. An index outside 0 to Count-1 throws
        /// ArgumentNullException naming index, not the list's own out-of-range exception. The
        /// setter replaces the catalog entry for this instance only.
        /// </summary>
        public Operant this[int index]
        {
            get
            {
                if (index < 0 || index >= _operants.Count)
                    throw new ArgumentNullException("index");

                return _operants[index];
            }
            set
            {
                if (index < 0 || index >= _operants.Count)
                    throw new ArgumentNullException("index");

                _operants[index] = value;
            }
        }

        public Collection<Operant> GetOperantForFieldType(string actualTypeName)
        {
            return GetOperantForFieldType(actualTypeName, false);
        }

        public Collection<Operant> GetOperantForFieldType(string actualTypeName, bool isPickList)
        {
            return GetOperantForFieldType(actualTypeName, isPickList, false, false);
        }

        /// <summary>
        /// Normalises a CLR type name before matching: only the part after the last dot is kept,
        /// and Int32 becomes Integer. So System.Int32 matches FilterFieldType.Integer and
        /// System.String matches String. Names with no enum counterpart, such as Int64, give an
        /// empty collection, and a null name throws at LastIndexOf.
        /// </summary>
        public Collection<Operant> GetOperantForFieldType(string actualTypeName, bool isPickList, bool isAggregate, bool removeIsNull)
        {
            int index = actualTypeName.LastIndexOf('.');
            if (index >= 0)
                actualTypeName = actualTypeName.Substring(++index);
            if (actualTypeName == "Int32")
                actualTypeName = "Integer";

            Collection<Operant> operants = new Collection<Operant>();
            foreach (Operant item in _operants)
            {
                if (actualTypeName.Equals(item.FieldType.ToString(), StringComparison.OrdinalIgnoreCase))
                {
                    // removeIsNull is checked before the mode flags, so it applies in every mode.
                    if (removeIsNull && (item.OperantType == OperantType.isNull || item.OperantType == OperantType.notNull))
                        continue;

                    // isPickList wins over isAggregate when both are set. Example: System.String
                    // with isPickList returns the six comparison operators in catalog order, from
                    // EqualTo through LessThanOrEqualTo.
                    if (isPickList)
                    {
                        if (item.SupportPicklist)
                            operants.Add(item);
                    }
                    else if (isAggregate)
                    {
                        // Aggregate mode drops the null tests, the same as removeIsNull.
                        if (item.OperantType != OperantType.isNull && item.OperantType != OperantType.notNull)
                            operants.Add(item);
                    }
                    else
                        operants.Add(item);
                }
            }
            // The collection is new on each call but holds the catalog's own Operant instances.
            return operants;
        }

        /// <summary>
        /// Uses the same name normalisation as GetOperantForFieldType and returns true when at
        /// least one operator exists for the type.
        /// </summary>
        public bool IsFieldTypeSupported(string actualTypeName)
        {
            int index = actualTypeName.LastIndexOf('.');
            if (index >= 0)
                actualTypeName = actualTypeName.Substring(++index);
            if (actualTypeName == "Int32")
                actualTypeName = "Integer";

            foreach (Operant item in _operants)
                if (actualTypeName.Equals(item.FieldType.ToString(), StringComparison.OrdinalIgnoreCase))
                    return true;

            return false;
        }

        /// <summary>
        /// Returns the first entry matching both the operator and the normalised type, or null.
        /// Between yields null for every type because the catalog has no entry for it.
        /// </summary>
        public Operant GetOperant(OperantType operantType, string fieldActualType)
        {
            int index = fieldActualType.LastIndexOf('.');
            if (index >= 0)
                fieldActualType = fieldActualType.Substring(++index);
            if (fieldActualType == "Int32")
                fieldActualType = "Integer";

            foreach (Operant item in _operants)
                if (item.OperantType == operantType && fieldActualType.Equals(item.FieldType.ToString(), StringComparison.OrdinalIgnoreCase))
                    return item;

            return null;
        }

        /// <summary>
        /// Wraps the value in single quotes for the six comparison operators, whose templates for
        /// non-quoted types leave {1} bare. LIKE, Between and null-test operators get the value
        /// unchanged, and no quote doubling happens here.
        /// </summary>
        public static string AddSingleQuotes(OperantType operantType, string value)
        {
            switch (operantType)
            {
                case OperantType.EqualTo:
                case OperantType.NotEqualTo:
                case OperantType.GreaterThan:
                case OperantType.LessThan:
                case OperantType.GreaterThanOrEqualTo:
                case OperantType.LessThanOrEqualTo:
                    return "'" + value + "'";
                default:
                    return value;
            }
        }

        /// <summary>
        /// Decodes filterValue with AddressFieldValue.FromXml, so it must be text produced by
        /// AddressFieldValue.ToString; other text gives null, and the next access to Value fails.
        /// Country and state ids are matched by name through a subquery, while any other field code
        /// compares fieldName directly.
        /// </summary>
        public static string AddressFieldValueCreteriaGenerator(string filterValue, string fieldCodeName, string fieldName, Operant operant)
        {
            string fieldExpPart = string.Empty;
            AddressFieldValue tmpaddressField = AddressFieldValue.FromXml(filterValue);
            // Operants whose type is not String, Guid or Location get no quote doubling from
            // GetExpression, so it is done here. Regex.Replace with a plain quote pattern acts as
            // a literal replacement.
            if (operant.FieldType != FilterFieldType.String && operant.FieldType != FilterFieldType.Guid && operant.FieldType != FilterFieldType.Location)
                tmpaddressField.Value = System.Text.RegularExpressions.Regex.Replace(tmpaddressField.Value, "'", "''");
            if (fieldCodeName == "CountryID")
            {
                // Example for an Integer EqualTo operant and value O'Neil: the value is doubled to
                // O''Neil and quoted to 'O''Neil'. The template then gives
                // [Custom].[Country].[Name]='O''Neil', placed after Where in the subquery on
                // fieldName.
                tmpaddressField.Value = Operants.AddSingleQuotes(operant.OperantType, tmpaddressField.Value);
                string tmpfieldname = operant.GetExpression("[Custom].[Country].[Name]", tmpaddressField.Value, null);
                fieldExpPart = fieldName + " in (Select [Custom].[Country].ID From [Custom].[Country] Where " + tmpfieldname + ")";
            }
            else if (fieldCodeName == "StateProvID")
            {
                // Same subquery pattern against the StateProv table and its Name column.
                tmpaddressField.Value = Operants.AddSingleQuotes(operant.OperantType, tmpaddressField.Value);
                string tmpfieldname = operant.GetExpression("[Custom].[StateProv].[Name]", tmpaddressField.Value, null);
                fieldExpPart = fieldName + " in (Select [Custom].[StateProv].ID From [Custom].[StateProv] Where " + tmpfieldname + ")";
            }
            else
            {
                // Other address parts apply the operant directly to fieldName with the decoded
                // value.
                fieldExpPart = operant.GetExpression(fieldName, tmpaddressField.Value, null);
            }
            return fieldExpPart;
        }
    }

    /// <summary>
    /// Pairs a field id with a text value; the parameterless constructor starts with an empty value
    /// and Guid.Empty.
    /// </summary>
    [Serializable]
    public class AddressFieldValue
    {
        Guid _fieldID;
        string _value;

        public AddressFieldValue()
        {
            _value = string.Empty;
            _fieldID = Guid.Empty;
        }

        public AddressFieldValue(Guid  fieldId, string value)
        {
            _value = value;
            _fieldID = fieldId;
        }

        #region Base class overrides

        /// <summary>
        /// Serializes this object through Serializer in Zlib mode. It prefixes the base64 of the
        /// bytes with a 21-character marker that FromXml checks and strips.
        /// </summary>
        public override string ToString()
        {
            System.IO.MemoryStream stream = Serializer.Serialize(SerializeMode.Zlib, this);
            string str = "//AddressFieldValue//" + Convert.ToBase64String(stream.ToArray());
            return str;
        }

        #endregion

        #region Static factory

        /// <summary>
        /// Reverses ToString: text without the marker returns null. Any exception while decoding or
        /// deserializing is swallowed and also returns null. The input is the marker followed by
        /// base64 text, and a null argument throws at StartsWith.
        /// </summary>
        public static AddressFieldValue FromXml(string xmlText)
        {
            if (!xmlText.StartsWith("//AddressFieldValue//"))
                return null;

            AddressFieldValue obj = null;

            try
            {
                // 21 is the length of the //AddressFieldValue// marker, so only the base64 part is
                // decoded.
                byte[] temp = Convert.FromBase64String(xmlText.Substring(21));
                obj = Serializer.Deserialize<AddressFieldValue>(SerializeMode.Zlib, null, temp);
            }
            catch
            {
            }
            return obj;
        }

        #endregion

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public Guid FieldId
        {
            get { return _fieldID; }
            set { _fieldID = value; }
        }
    }
}
