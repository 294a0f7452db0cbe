/*
 * Builds query filters and orderings from lists of search and order descriptors, either as LINQ
 * expression trees or as SQL text fragments. FilterSearch<T> turns each clsSearchField into
 * comparisons on a property of T; the non-generic FilterSearch produces the same logic as WHERE
 * text. In both, a field's values are ORed, or ANDed for Unequal and UnContain, and fields are
 * ANDed together. Order_Direction applies clsOrderby entries either to an in-memory sequence
 * through reflection or as an ORDER BY column list. clsLinq joins two lambdas with a chosen
 * operator, and the comparer types provide keyed equality.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Utilities
{
    /// <summary>
    /// Pairs a dialog result with the selected items; the list starts empty, so LstSelected is
    /// non-null until a caller assigns null.
    /// </summary>
    public class clsOut<T>
    {
        public System.Windows.Forms.DialogResult DlsResult { get; set; }
        public List<T> LstSelected
        {
            get { return lstSelected; }
            set { lstSelected = value; }
        }
        List<T> lstSelected = new List<T>();
    }
    class MyDictionary : Dictionary<StruPkChek, long>, System.Collections.IEqualityComparer
    {

        /// <summary>
        /// Casts both arguments to StruPkChek and treats them as equal when radif_ch, TypeChek,
        /// radif_ag and doreh all match; an argument of another type makes the cast throw.
        /// </summary>
        new public bool Equals(object pctrl1, object pctrl2)
        {
            StruPkChek ctrl1 = (StruPkChek)pctrl1;
            StruPkChek ctrl2 = (StruPkChek)pctrl2;
            if (ctrl1.radif_ch == ctrl2.radif_ch &&
                ctrl1.TypeChek == ctrl2.TypeChek &&
                ctrl1.radif_ag == ctrl2.radif_ag &&
                    ctrl1.doreh == ctrl2.doreh)
                return true;
            return false;
        }

        public int GetHashCode(object obj)
        {
            return obj.GetHashCode();
        }
    }

    /// <summary>
    /// Compares T values either with a supplied two-argument predicate or by equality of an
    /// extracted key. A key that is an IEnumerable&lt;object&gt; is compared element by element, in
    /// order.
    /// </summary>
    public class KeyEqualityComparer<T> : IEqualityComparer<T>
    {
        private readonly Func<T, T, bool> comparer;
        private readonly Func<T, object> keyExtractor;

        public KeyEqualityComparer(Func<T, object> keyExtractor)
            : this(keyExtractor, null)
        { }

        public KeyEqualityComparer(Func<T, T, bool> comparer)
            : this(null, comparer)
        { }

        public KeyEqualityComparer(Func<T, object> keyExtractor, Func<T, T, bool> comparer)
        {
            this.keyExtractor = keyExtractor;
            this.comparer = comparer;
        }

        public bool Equals(T x, T y)
        {
            // A supplied predicate takes priority over the key extractor for equality.
            if (comparer != null)
                return comparer(x, y);

            var xValue = keyExtractor(x);
            // Because of covariance, IEnumerable<object> matches sequences of reference types such
            // as string[]. Sequences of value types such as int[] do not match, so they go to the
            // plain Equals call below.
            if (xValue is IEnumerable<object>)
                return (xValue as IEnumerable<object>).SequenceEqual((IEnumerable<object>)keyExtractor(y));

            return xValue.Equals(keyExtractor(y));
        }

        public int GetHashCode(T obj)
        {
            // With only a predicate, the hash comes from the lower-cased ToString. Values the
            // predicate treats as equal must therefore also produce the same lower-cased text, or
            // hashed collections will keep both.
            if (keyExtractor == null)
                return obj.ToString().ToLower().GetHashCode();

            var val = keyExtractor(obj);

            if (val is IEnumerable<object>)
                return (val as IEnumerable<object>).Aggregate(0, (hash, item) => hash ^ item.GetHashCode());

            return val.GetHashCode();
        }
    }

    public class clsLinq
    {


        /// <summary>
        /// The members are distinct bits (1, 2, 4, 8), but CombainExpressions tests them with ==. A
        /// combined value such as AND|OR therefore falls through to the OrElse branch.
        /// </summary>
        public enum CombineOperand
        {
            AND = 1, AndAlso = 1 << 1,
            OR = 1 << 2, OrElse = 1 << 3
        }


        /// <summary>
        /// Returns a when b is null and b when a is null, which is null if both are. Otherwise it
        /// returns a new lambda over a's parameter whose body joins a's body with an invocation of
        /// b on that same parameter.
        /// </summary>
        public Expression<Func<T, K>> CombainExpressions<T, K>(CombineOperand operand, Expression<Func<T, K>> a = null, Expression<Func<T, K>> b = null)
        {

            if ((a != null))
            {
                if (b != null)
                {


                    // b's body is not rewritten. It is wrapped in an Invoke node applied to a's
                    // parameter, so both halves run against the same argument.
                    ParameterExpression param = a.Parameters.First();
                    InvocationExpression body = Expression.Invoke(b, param);
                    Expression<Func<T, K>> comp = Expression.Lambda<Func<T, K>>(body, param);

                    if (operand == CombineOperand.AND)
                    {
                        // And and Or evaluate both sides; for bool bodies they are
                        // non-short-circuit logical operators. AndAlso and OrElse below
                        // short-circuit.
                        BinaryExpression AndCombainEpression = Expression.And(a.Body, comp.Body);

                        return Expression.Lambda<Func<T, K>>(AndCombainEpression, param);
                    }
                    else if (operand == CombineOperand.OR)
                    {
                        BinaryExpression OrCombainEpression = Expression.Or(a.Body, comp.Body);

                        return Expression.Lambda<Func<T, K>>(OrCombainEpression, param);
                    }
                    else if (operand == CombineOperand.AndAlso)
                    {
                        BinaryExpression OrCombainEpression = Expression.AndAlso(a.Body, comp.Body);

                        return Expression.Lambda<Func<T, K>>(OrCombainEpression, param);
                    }
                    else
                    {
                        // Every operand other than AND, OR and AndAlso ends here, including OrElse
                        // and any combined flag value.
                        BinaryExpression OrCombainEpression = Expression.OrElse(a.Body, comp.Body);

                        return Expression.Lambda<Func<T, K>>(OrCombainEpression, param);
                    }


                }
                return a;
            }
            return b;
        }
    }
    public class FilterSearch<T>
    {




        /// <summary>
        /// Builds a predicate over T from the search fields. A null or empty list gives a lambda
        /// that always returns true, so callers can pass the result straight to Where.
        /// </summary>
        public Expression<Func<T, bool>> GetWherePredicate(List<clsSearchField> ListSearchField)
        {

            ParameterExpression pe = Expression.Parameter(typeof(T), typeof(T).Name);
            Expression combi = null;


            if (ListSearchField == null)
            {
                ListSearchField = new List<clsSearchField>();
            }

            if (ListSearchField.Any())
            {


                foreach (clsSearchField item in ListSearchField)
                {

                    // Expression.Property throws if T has no property named ColumnName. dt is that
                    // property's declared type, used both to convert constants and to choose the
                    // null test.
                    Expression left = Expression.Property(pe, item.ColumnName);
                    Type dt = ((left as System.Linq.Expressions.MemberExpression).Member as System.Reflection.PropertyInfo).PropertyType;
                    Expression andCombi = null;

                    // Each value in ColumnValue adds one comparison. NULL and NotNULL ignore the
                    // value but are still built once per value, so they need at least one entry.
                    foreach (object valueitem in item.ColumnValue)
                    {
                        object val = valueitem;



                        // Each value is converted to the property's underlying type and then typed
                        // as dt. For example, the string "5" against an int? property becomes a
                        // constant 5 of type int?, so Equal sees matching types. A value that
                        // cannot be converted throws here.
                        Expression right = Expression.Constant(Convert.ChangeType(val, Nullable.GetUnderlyingType(dt) ?? dt), dt);
                        Expression LessCombi = null;

                        // Contain and UnContain call an instance method named Contains with one
                        // argument on the property. They therefore need a property type, such as
                        // string, that has one. Any operator not listed leaves LessCombi null.
                        switch (item.EOperator)
                        {

                            case EnOperator.Contain:
                                LessCombi = Expression.Call(left, "Contains", Type.EmptyTypes, right);

                                break;
                            case EnOperator.UnContain:
                                LessCombi = Expression.Not(Expression.Call(left, "Contains", Type.EmptyTypes, right));

                                break;
                            case EnOperator.Equals:
                                LessCombi = Expression.Equal(left, right);

                                break;
                            case EnOperator.EqualsGreaterThan:
                                LessCombi = Expression.GreaterThanOrEqual(left, right);

                                break;
                            case EnOperator.EqualsSmallerThan:
                                LessCombi = Expression.LessThanOrEqual(left, right);

                                break;
                            case EnOperator.GreaterThan:
                                LessCombi = Expression.GreaterThan(left, right);

                                break;
                            case EnOperator.SmallerThan:
                                LessCombi = Expression.LessThan(left, right);

                                break;
                            case EnOperator.Unequal:
                                LessCombi = Expression.NotEqual(left, right);

                                break;
                            case EnOperator.NULL:
                                LessCombi = IsNullExpression(left, dt);

                                break;
                            case EnOperator.NotNULL:
                                LessCombi = Expression.Not(IsNullExpression(left, dt));

                                break;

                        }



                        // Example: Equals with values 1 and 2 gives (p == 1) Or (p == 2). Unequal
                        // with the same values gives (p != 1) And (p != 2), so every listed value
                        // is excluded.
                        if (andCombi == null)
                        {
                            andCombi = LessCombi;
                        }
                        else
                        {
                            if ((item.EOperator).Equals(EnOperator.UnContain) | (item.EOperator).Equals(EnOperator.Unequal))
                                andCombi = Expression.And(andCombi, LessCombi);
                            else
                                andCombi = Expression.Or(andCombi, LessCombi);
                        }
                    }


                    // Fields are joined with non-short-circuit And in list order. The first
                    // field's expression is used as it is.
                    if (combi == null)
                        combi = andCombi;
                    else
                        combi = Expression.And(combi, andCombi);
                }

                return Expression.Lambda<Func<T, bool>>(combi, pe);
            }
            else
            {
                var parameter = Expression.Parameter(typeof(T), "x");
                var body = Expression.Constant(true, typeof(bool));
                return Expression.Lambda<Func<T, bool>>(body, parameter);
            }
        }
        /// <summary>
        /// String properties count as null when they are null or empty. Non-nullable value types
        /// can never be null, so the test is constant false and NotNULL becomes constant true. All
        /// other types are compared with a null constant.
        /// </summary>
        private static Expression IsNullExpression(Expression left, Type dt)
        {
            if (dt == typeof(string))
                return Expression.OrElse(Expression.Equal(left, Expression.Constant(null, dt)), Expression.Equal(left, Expression.Constant("")));
            if (dt.IsValueType && Nullable.GetUnderlyingType(dt) == null)
                return Expression.Constant(false);
            return Expression.Equal(left, Expression.Constant(null, dt));
        }

        /// <summary>
        /// Filters on a property named IDSubstation equal to the given id when the id is positive;
        /// null or 0 gives an always-true lambda. T must have that property, and its type must
        /// accept a boxed byte constant, i.e. byte or byte?.
        /// </summary>
        public Expression<Func<T, bool>> GetExpSubStation(byte? IDSubstation)
        {

            ParameterExpression pe = Expression.Parameter(typeof(T), typeof(T).Name);
            Expression combi = null;

            if (IDSubstation > 0 && IDSubstation != null)
            {

                Expression left = Expression.Property(pe, "IDSubstation");
                Type dt = ((left as System.Linq.Expressions.MemberExpression).Member as System.Reflection.PropertyInfo).PropertyType;
                Expression andCombi = null;

                Expression right = Expression.Constant(IDSubstation, dt);

                Expression LessCombi = LessCombi = Expression.Equal(left, right);


                if (andCombi == null)
                {
                    andCombi = LessCombi;
                }
                else
                {
                    andCombi = Expression.And(andCombi, LessCombi);
                }


                if (combi == null)
                    combi = andCombi;
                else
                    combi = Expression.And(combi, andCombi);

                return Expression.Lambda<Func<T, bool>>(combi, pe);
            }
            else
            {
                var parameter = Expression.Parameter(typeof(T), "x");
                var body = Expression.Constant(true, typeof(bool));
                return Expression.Lambda<Func<T, bool>>(body, parameter);
            }
        }

        /// <summary>
        /// SQL counterpart. For id 5 and table "Orders" it returns "Orders. IDSubstation = 5". With
        /// no table name it returns " IDSubstation = 5". For null or 0 it returns the no-op
        /// condition " 1=1 ".
        /// </summary>
        public string GetExpSubStation(byte? IDSubstation, string TableName)
        {

            if (IDSubstation > 0 && IDSubstation != null)
            {


                return (!string.IsNullOrEmpty(TableName) ? TableName + "." : "") + " IDSubstation = " + IDSubstation;
            }
            else
            {
                return " 1=1 ";
            }
        }

    }

    public class FilterSearch
    {
        /// <summary>
        /// Builds WHERE text for the search fields. A null or empty list returns " 1=1 ", so the
        /// result can always follow WHERE.
        /// </summary>
        public string GetWherePredicatedS(List<clsSearchField> ListSearchField)
        {
            string whereS = null;

            if (ListSearchField == null || ListSearchField.Any() == false)
            {
                whereS = " 1=1 ";

            }
            else
            {

                foreach (clsSearchField item in ListSearchField)
                {
                    string andS = null;
                    foreach (object valueitem in item.ColumnValue)
                    {
                        // Single quotes in string values are doubled so they stay inside the SQL
                        // literal. Non-string values are written with their default ToString.
                        object val = valueitem is string ? ((string)valueitem).Replace("'", "''") : valueitem;
                        string LessCombi = null;

                        // N'...' quoting is used for string and date columns, and also for any
                        // value that is itself a string, whatever EColumnDataType says.
                        bool NeedQuotations = (item.EColumnDataType == EnColumnDataType.@string) | (item.EColumnDataType == EnColumnDataType.date) | (valueitem is string);

                        switch (item.EOperator)
                        {

                            case EnOperator.Contain:
                                // The column gets a "TableName." prefix only when
                                // clsStaticFunction.ToStringNull of TableName is not empty. For
                                // example, Contain on Name with "abc" gives "Name like N'%abc%'".
                                LessCombi = (clsStaticFunction.ToStringNull(item.TableName, true) == string.Empty ? "" : item.TableName + ".") + item.ColumnName + " like" + " N'%" + val + "%'";

                                break;
                            case EnOperator.UnContain:
                                LessCombi = (clsStaticFunction.ToStringNull(item.TableName, true) == string.Empty ? "" : item.TableName + ".") + item.ColumnName + " not like" + " N'%" + val + "%'";

                                break;
                            case EnOperator.Equals:
                                LessCombi = (clsStaticFunction.ToStringNull(item.TableName, true) == string.Empty ? "" : item.TableName + ".") + item.ColumnName + " =" + (NeedQuotations ? "N'" : "") + val + (NeedQuotations ? "'" : "");

                                break;
                            case EnOperator.EqualsGreaterThan:
                                LessCombi = (clsStaticFunction.ToStringNull(item.TableName, true) == string.Empty ? "" : item.TableName + ".") + item.ColumnName + " >=" + (NeedQuotations ? "N'" : "") + val + (NeedQuotations ? "'" : "");

                                break;
                            case EnOperator.EqualsSmallerThan:
                                LessCombi = (clsStaticFunction.ToStringNull(item.TableName, true) == string.Empty ? "" : item.TableName + ".") + item.ColumnName + " <=" + (NeedQuotations ? "N'" : "") + val + (NeedQuotations ? "'" : "");

                                break;
                            case EnOperator.GreaterThan:
                                LessCombi = (clsStaticFunction.ToStringNull(item.TableName, true) == string.Empty ? "" : item.TableName + ".") + item.ColumnName + " >" + (NeedQuotations ? "N'" : "") + val + (NeedQuotations ? "'" : "");

                                break;
                            case EnOperator.SmallerThan:
                                LessCombi = (clsStaticFunction.ToStringNull(item.TableName, true) == string.Empty ? "" : item.TableName + ".") + item.ColumnName + " <" + (NeedQuotations ? "N'" : "") + val + (NeedQuotations ? "'" : "");

                                break;
                            case EnOperator.Unequal:
                                LessCombi = (clsStaticFunction.ToStringNull(item.TableName, true) == string.Empty ? "" : item.TableName + ".") + item.ColumnName + " <> " + (NeedQuotations ? "N'" : "") + val + (NeedQuotations ? "'" : "");

                                break;
                            case EnOperator.NULL:
                                LessCombi = (clsStaticFunction.ToStringNull(item.TableName, true) == string.Empty ? "" : item.TableName + ".") + item.ColumnName + " is null";
                                break;
                            case EnOperator.NotNULL:
                                LessCombi = (clsStaticFunction.ToStringNull(item.TableName, true) == string.Empty ? "" : item.TableName + ".") + item.ColumnName + " is Not null";
                                break;

                        }


                        // An operator not handled by the switch leaves LessCombi null, so that
                        // value adds nothing.
                        if (LessCombi != null)
                        {
                            if (andS == null)
                            {
                                andS = LessCombi;
                            }
                            else
                            {
                                // Example: Equals on Code with 1 and 2 gives "Code =1 OR (Code =2)
                                // ". Only terms after the first are wrapped in parentheses.
                                if ((item.EOperator).Equals(EnOperator.UnContain) | (item.EOperator).Equals(EnOperator.Unequal))
                                    andS = andS + " And" + " (" + LessCombi + ") ";
                                else
                                    andS = andS + " OR" + " (" + LessCombi + ") ";
                            }
                        }
                    }

                    // The first field's text is used unwrapped, and each later field is appended
                    // as " And (" + text + ") ". For example, adding X >5 gives "Code =1 OR (Code
                    // =2)  And (X >5) ".
                    if (whereS == null)
                        whereS = andS;
                    else
                        whereS = whereS + " And" + " (" + andS + ") ";
                }
            }
            return whereS;

        }
    }

    public static class Order_Direction
    {
        /// <summary>
        /// The first entry chooses OrderBy or OrderByDescending, and later entries become ThenBy
        /// keys. The caller's list is modified, because its first entry is removed.
        /// </summary>
        public static IEnumerable<T> OrderByDynamic<T>(this IEnumerable<T> source, List<clsOrderby> ListOrderby)
        {

            clsOrderby _clsOrderby = ListOrderby.FirstOrDefault();

            IOrderedEnumerable<T> IOrder = null;

            if (_clsOrderby != null)
            {
                if (_clsOrderby.EOrderDirection == EnOrderDirection.Ascending)
                {
                    // Each key is read by name through reflection on the element's runtime type.
                    // The ordering is deferred, so a name GetProperty cannot find makes
                    // enumeration throw rather than this call.
                    IOrder = source.OrderBy(x => x.GetType().GetProperty(_clsOrderby.ColumnName).GetValue(x, null));
                }
                else
                {
                    IOrder = source.OrderByDescending(x => x.GetType().GetProperty(_clsOrderby.ColumnName).GetValue(x, null));
                }
            }

            // Removing the consumed first entry leaves only the secondary keys for
            // OrderByDynamicThen. With an empty list, the source is returned unordered.
            if (ListOrderby.Count > 0)
                ListOrderby.RemoveAt(0);
            return (ListOrderby.Count > 0) ? OrderByDynamicThen(IOrder, ListOrderby) : (IOrder == null) ? source : IOrder;
        }
        /// <summary>
        /// Each ThenBy wraps the previous ordering, so keys apply in list order. Because a foreach
        /// variable is scoped to each iteration, every lambda keeps its own item's column.
        /// </summary>
        static IOrderedEnumerable<T> OrderByDynamicThen<T>(this IOrderedEnumerable<T> source, List<clsOrderby> ListOrderby)
        {
            foreach (clsOrderby item in ListOrderby)
            {

                if (item.EOrderDirection == EnOrderDirection.Ascending)
                {
                    source = source.ThenBy(x => x.GetType().GetProperty(item.ColumnName).GetValue(x, null));
                }
                else
                {
                    source = source.ThenByDescending(x => x.GetType().GetProperty(item.ColumnName).GetValue(x, null));
                }
            }
            return source;
        }


        /// <summary>
        /// Builds an ORDER BY column list. For example, T.Name ascending and Code descending give "
        /// T.Name, Code desc ". reverseOrder flips each direction: Descending loses "desc" and any
        /// other direction gains it. A null or empty list returns " 1 ".
        /// </summary>
        public static string OrderByDynamicS(List<clsOrderby> ListOrderby, bool reverseOrder = false)
        {

            string whereS = string.Empty;


            if (ListOrderby == null || ListOrderby.Any() == false)
            {
                whereS = " 1 ";

            }
            else
            {

                foreach (clsOrderby item in ListOrderby)
                {
                    string sTmp = " " + ((item.TableName == string.Empty ? "" : item.TableName + ".") + item.ColumnName) + ((item.EOrderDirection == EnOrderDirection.Descending ? (reverseOrder ? "" : " desc ") : (reverseOrder ? " desc " : "")));
                    whereS = whereS + ((whereS == string.Empty ? "" : ",")) + sTmp;
                }
            }
            return whereS;

        }
    }
}
