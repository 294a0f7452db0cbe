/*
 * Extension and helper methods for strings, reflection-based object copying and conversions
 * between DataTable and typed objects. DataTable rows become objects through a static per-type
 * cache of PropertyInfo lists that persists until CleartypeDictionaryProperties empties it.
 * Objects become rows through TypeDescriptor property descriptors, with switches for class-typed
 * and enum properties. The copy helpers match properties by name on the runtime types of their
 * arguments and assign values without conversion, so reference-typed values end up shared between
 * source and copy. The rest turn null into empty text, format numbers through
 * clsUTCommon.GetFormat, and map between enum member names and display text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Reflection;
namespace Utilities
{
    public static class clsStaticFunction
    {
        /// <summary>
        /// reverse the characters of a string
        /// </summary>
        /// <param name="txt"></param>
        /// <returns></returns>
        public static string ReverseString(this string txt)
        {
            string result = string.Empty;
            // Walks from the last character to the first, so "abc" becomes "cba"; empty input
            // returns empty, and a null string throws on Length.
            for (int i = txt.Length - 1; i >= 0; i--)
            {

                result += txt[i];
            }
            return result;
        }
        
        public static string FindNumberFromEnd(this string txt)
        {
            string temp = string.Empty;
            
            // Stops at the first non-digit from the right, collecting digits in reverse, and the
            // final reverse restores their order: "INV0042" collects 2,4,0,0 and returns "0042"
            // with its leading zeros, while "12ab" returns "" because its last character is not a
            // digit.
            for (int i = txt.Length - 1; i >= 0; i--)
            {
                if (txt[i] >= '0' && txt[i] <= '9')//number
                    temp += txt[i];
                else
                    break;
            
            }
            
            return temp.ReverseString();
          
        }

        

        #region private methoad
        /// <summary>
        /// Shared static cache from type to its public properties, filled on first request by
        /// GetPropertiesForType&lt;T&gt;() and emptied only by CleartypeDictionaryProperties.
        /// </summary>
        private static Dictionary<Type, IList<PropertyInfo>> typeDictionary = new Dictionary<Type, IList<PropertyInfo>>();
        public static void CleartypeDictionaryProperties()
        {
            typeDictionary.Clear();
        }
        public static IList<PropertyInfo> GetPropertiesForType<T>()
        {
            Type type = typeof(T);
            if (!typeDictionary.ContainsKey(typeof(T)))
            {
                typeDictionary.Add(type, type.GetProperties().ToList());
            }
            return typeDictionary[type];
        }
        /// <summary>
        /// find a property of T by name
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="PropertieName"></param>
        /// <returns></returns>
        public static PropertyInfo GetPropertiesForType<T>(string PropertieName)
        {
            Type type = typeof(T);
            // Unlike the parameterless overload this does not use the cache, and the name match is
            // exact and case-sensitive; null means no such public property.
            foreach (var property in type.GetProperties().ToList())
            {
                if (property.Name.Equals(PropertieName))
                    return property;
            }
            return null;
        }
        /// <summary>
        /// Builds one new T per row from the cached property list; properties with no same-named
        /// column, or whose cell is DBNull, keep the values T's constructor gave them.
        /// </summary>
        public static IList<T> ToList<T>(this DataTable table) where T : new()
        {
            IList<PropertyInfo> properties = GetPropertiesForType<T>();
            IList<T> result = new List<T>();

            foreach (var row in table.Rows)
            {
                var item = CreateItemFromRow<T>((DataRow)row, properties);
                result.Add(item);
            }

            return result;
        }
        private static T CreateItemFromRow<T>(DataRow row, IList<PropertyInfo> properties) where T : new()
        {
            T item = new T();
            foreach (var property in properties)
            {
                // Cell values are assigned as stored, with no conversion, so each matched column's
                // type must be assignable to the property type or SetValue throws.
                if (row.Table.Columns.Contains(property.Name) && row[property.Name] != DBNull.Value)
                    property.SetValue(item, row[property.Name], null);
            }
            return item;
        }
        #endregion
        public static DataTable ToDataTable(this DataContext ctx, object query)
        {
            // check parametrer
            if (query == null) return null;

            // The query must be an IQueryable produced by this context, and its command must be a
            // SqlCommand for the adapter cast to succeed.
            IDbCommand cmd = ctx.GetCommand(query as IQueryable);

            SqlDataAdapter adapter = new SqlDataAdapter()
            {
                SelectCommand = (SqlCommand)cmd
            };
            DataTable result = new DataTable();
            try
            {
                cmd.Connection.Open();
                // FillSchema runs first so column types and keys come from the source table before
                // Fill loads the rows; any failure here yields null, and the finally closes the
                // connection either way.
                adapter.FillSchema(result, SchemaType.Source);
                adapter.Fill(result);
            }
            catch (Exception)
            {
                result = null;
            }
            finally
            {
                cmd.Connection.Close();
            }
            return result;
        }

        /// <summary>
        /// implicit ExportToTable
        /// </summary>
        /// <param name="data"></param>
        /// <param name="tName">else null</param>
        /// <returns></returns>
        public static DataTable ToDataTable<T>(this IEnumerable<T> data, string tName = "",bool WithClass=true, bool WithEnum=true)
        {
                DataTable table = new DataTable(tName);

                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(typeof(T));
                // Get Column Name.
                foreach (PropertyDescriptor prop in props)
                {
                    // Strings and Binary always become columns; other class types only when
                    // WithClass is set, enums only when WithEnum is set, and all other value types
                    // always.
                    if (
                        (typeof(string).Equals(prop.PropertyType) || typeof(Binary).Equals(prop.PropertyType))
                        ||
                        ((prop.PropertyType.IsClass ? WithClass : (prop.PropertyType.IsEnum ? WithEnum : true))))
                    {
                        // Binary columns are typed byte[] and Nullable<X> columns are typed X,
                        // since DataColumn does not take Nullable<T> types; missing values are
                        // stored as DBNull instead.
                        table.Columns.Add(prop.Name, typeof(Binary).Equals(prop.PropertyType) ? typeof(byte[]) : Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
                        //set DisplayName in column of DataTable
                        if (!string.IsNullOrEmpty(prop.DisplayName))
                            table.Columns[prop.Name].Caption = prop.DisplayName;
                    }
                }
            

            // A null sequence still returns a table with the columns but no rows.
            if (data != null)
            {
                foreach (T item in data)
                {
                    DataRow row = table.NewRow();
                    // Only value types (enums only with WithEnum), strings and Binary are written,
                    // so columns created for class-typed properties stay DBNull in every row: a
                    // class with int Id and an Address property yields two columns, but only Id is
                    // filled.
                    foreach (PropertyDescriptor prop in props)
                    {
                        // Check whether property type is value type or not
                        if ((!prop.PropertyType.IsEnum || WithEnum) && (prop.PropertyType.IsValueType || typeof(string).Equals(prop.PropertyType) || typeof(Binary).Equals(prop.PropertyType)))
                        {
                            // Binary is converted to byte[] through ToArray, and null values of
                            // any kind become DBNull.Value.
                            row[prop.Name] = typeof(Binary).Equals(prop.PropertyType) ? ((Binary)prop.GetValue(item) != null ? ((Binary)prop.GetValue(item)).ToArray() : (object)DBNull.Value) : prop.GetValue(item) == null ? DBNull.Value : prop.GetValue(item);
                        }
                    }
                    table.Rows.Add(row);
                }
            }

            return table;
        }

        /// <summary>
        /// copy properties src-->dst by CopyIfExist(A,D)
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="src"></param>
        /// <param name="dst"></param>
        public static void CopyIfExist<T, S>(T src, S dst,Dictionary<string,string> FieldNames=null)
        {
            var list = src.GetType().GetProperties();
            IEnumerable<PropertyInfo> ToG;
            foreach (var item in list)
            {
                // Names are compared lower-cased, so FieldNames keys must be lower case to match:
                // the entry "custname" → "Name" sends src.CustName to dst.Name, while without it
                // CustName goes only to a dst property named custname in any casing.
                string NameDest = item.Name.ToLower();
                if (FieldNames != null && FieldNames.ContainsKey(NameDest))
                {
                    NameDest = FieldNames[NameDest].ToLower();    
                }
                ToG = dst.GetType().GetProperties().Where(p=>p.Name.ToLower() == NameDest );
                var ToGtag1 = src.GetType().GetProperty(item.Name);
                if (ToG.Any())
                {
                    var ToGtag = ToG.First();
                    var t = ToGtag1.GetValue(src, null);
                    // Read-only destination properties are skipped; a value whose type does not
                    // fit the destination property makes SetValue throw.
                    if (ToGtag.CanWrite)
                        ToGtag.SetValue(dst, t, null);
                
                }
            }
        }
        public static void Copy<T>(T src, T dst)
        {
            // Shallow copy of each writable property of src's runtime type into dst;
            // reference-typed values become shared.
            foreach (var item in src.GetType().GetProperties())
            {
                try
                {
                    var ToG = src.GetType().GetProperty(item.Name);
                    if (ToG.CanWrite)
                    {
                        var t = item.GetValue(src, null);
                        ToG.SetValue(dst, t, null);
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        public static void CopyList<T>(List<T> src, List<T> dst)
        {
            // Appends the same elements to dst without clearing it, so for reference types both
            // lists hold the same objects.
            foreach (var item in src)
            {
                T temp = item;
                dst.Add(temp);
            }
        }
        public static T Copy<T>(T src, bool checkCanWrite = false) where T : new()
        {
            // A null source is returned unchanged.
            if (src == null)
                return src;
            T result = new T();
            foreach (var item in src.GetType().GetProperties())
            {
                // With checkCanWrite false every property is assigned, so a get-only property
                // makes SetValue throw; passing true skips those.
                if ((item.CanWrite && checkCanWrite) || !checkCanWrite)
                {
                    var ToG = src.GetType().GetProperty(item.Name);
                    var t = item.GetValue(src, null);
                    ToG.SetValue(result, t, null);
                }
            }

            return result;
        }
        public static List<T> Copy<T>(List<T> Source) where T : new()
        {
            List<T> result;
            if (Source == null)
                return Source;


            result = new List<T>();

            // Each element is copied into a fresh T through Copy(src, dst), so the list and its
            // elements are new but their property values are shared.
            Source.ForEach(item =>
            {
                T dst = new T();
                Copy<T>(item, dst);
                result.Add(dst);
            });
            return result;
        }
        /// <summary>
        /// Convert null to ""
        /// </summary>
        /// <param name="txt"></param>
        /// <returns></returns>
        public static string ToStringNull(this object txt, bool TRIM = true)
        {
            // Null yields "" and text is trimmed unless TRIM is false.
            if (txt == null)
                return string.Empty;
            if (TRIM)
                return txt.ToString().Trim();
            return txt.ToString();
        }
        public static Guid ToGuid(this string txt)
        {
            // Null or empty text yields Guid.Empty; any other text must parse, or Guid.Parse
            // throws FormatException.
            if (string.IsNullOrEmpty(txt))
                return Guid.Empty;
            return Guid.Parse(txt);
        }
        public static string IsNullOrEmpty(this object txt, string DefaultText)
        {
            // Compares the trimmed text, so null, "" and whitespace such as "  " all return
            // DefaultText; otherwise the trimmed text is returned.
            if (txt.ToStringNull() == string.Empty)
                return DefaultText;
            return txt.ToStringNull();
        }

        public static string ToStringF(this object txt, ColumnFormat EFormat, int? AsharNumber = null)
        {
            if (txt == null)
                return string.Empty;
            // ColumnFormat.None returns the trimmed text; any other format converts through
            // val_double and uses 2 as the GetFormat argument unless AsharNumber is given.
            if (EFormat != ColumnFormat.None)
            {
                if (!AsharNumber.HasValue)
                    return txt.val_double().ToString(new clsUTCommon().GetFormat(EFormat, 2));
                else
                    return txt.val_double().ToString(new clsUTCommon().GetFormat(EFormat, AsharNumber.Value));

            }
            return txt.ToStringNull();
        }
        public static string ToStringF(this long Value, ColumnFormat EFormat)
        {
            // Only positive values are formatted; 0 and -5 come back as plain "0" and "-5".
            if (Value > 0 && EFormat != ColumnFormat.None)
                return Value.ToString(new clsUTCommon().GetFormat(EFormat, 2));
            return Value.ToStringNull();
        }
        public static string ToStringNull(this object txt, ColumnFormat EColumnFormat)
        {
            clsUTCommon objUTCommon = new clsUTCommon();
            // Formats with ColumnFormat.Numeric and 2 after converting the trimmed text through
            // val_double.
            return txt.ToStringNull().val_double().ToString(objUTCommon.GetFormat(ColumnFormat.Numeric,2 ));
        }

        public static string ArrayToString(this Object[] txt,string split=",")
        {
            string result = string.Empty;
            if (txt == null) return result;
            foreach (object item in txt)
            {
                // Items whose trimmed text is empty are skipped and the separator goes only
                // between kept items, so {"a", null, " ", "b"} gives "a,b"; kept items are
                // appended untrimmed.
                result += item.ToStringNull() != string.Empty ? (result != string.Empty ? split : "") + item : "";
            }
            return result;
        }
        public static string[] StringToArray(this object txt,char split)
        {
          // Null becomes "", which Split turns into a one-element array holding "".
          string[] _result= txt.ToStringNull().Split(split);

          return _result;
        }
        public static string GetPropertName<T>(this Expression<Func<T>> px)
        {

            // The lambda body must be a member access such as () => obj.Name, which returns
            // "Name"; any other body makes the cast null and throws NullReferenceException.
            return (px.Body as MemberExpression).Member.Name;


        } //end GetPropertName


        public static string GetCorrectedPropName(this string txt)
        {
            // "Unit_Price" becomes "Unit Price" and "AéB" becomes "A / B"; GetEnumFromName maps
            // such text back to the member name.
            return txt.Replace('_', ' ').Replace("é", " / ");
        }
        public static string GetPropName(this string txt)
        {
            return txt;
        }
        /// <summary>
        /// Enum.Parse matches case-sensitively and throws ArgumentException when no member matches.
        /// </summary>
        public static T GetEnumFromName<T>(this string EnumName)
        {
           // " / " is replaced before spaces, so it maps
           // back to 'é'.
           return (T)Enum.Parse(typeof(T), EnumName.Replace(" / ", "é").Replace(' ', '_'));
        }


        
    }
}
