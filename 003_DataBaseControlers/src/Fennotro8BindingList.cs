/*
 * Keeps every row in orgList and shows a filtered, sorted subset of them in the bound Items list.
 * A filter string in a SQL-like syntax is normalized and cut into single conditions. Each
 * condition becomes an expression, the expressions are joined by and/or, and the result runs over
 * orgList or over the rows now shown. Sorting reorders the shown rows by one or more property
 * descriptors. Adds, moves, replacements and removals made through the list are copied into
 * orgList, and the sum, average and count helpers read orgList, so they ignore the current filter.
 */
using System;
using System.Collections;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using Utilities;

namespace DataBaseControlers
{
    /// <summary>
    /// Items holds only the rows that pass the filter, in sort order. orgList holds every row in
    /// insertion order and is the source each full refilter starts from.
    /// </summary>
    public class Fennotro8BindingList<T> : BindingList<T>, IBindingListView
    {
        #region " Definings "

        /// <summary>
        /// Every row, hidden or not, in the order rows were added or moved. Rebuilt views read from
        /// it, and it changes only through the overrides in the Add/Remove region.
        /// </summary>
        private List<T> orgList;

        /// <summary>
        /// Builds the test for one condition from its column text, its value with quotes and
        /// percent signs removed, and its operand. The column text keeps any square brackets.
        /// </summary>
        public delegate Expression<Func<T, bool>> filterMethod(string propertyName, string propertyValue,
                                                               FilterOperand operand);

        /// <summary>
        /// Condition builder used while filterByFilterMethod is true. The constructors fall back to
        /// a builder whose test is always true, which keeps every row.
        /// </summary>
        private filterMethod fm1;

        /// <summary>
        /// Conditions of the last filter that had a non-empty command, as column text paired with
        /// operand and value. They are compared with the next filter's conditions to decide whether
        /// only the shown rows need filtering.
        /// </summary>
        private List<KeyValuePair<string, KeyValuePair<FilterOperand, string>>> dicPreFilter =
            new List<KeyValuePair<string, KeyValuePair<FilterOperand, string>>>();

        /// <summary>
        /// Active sort keys. The first entry is the main key when sorting, while SortPropertyCore
        /// and SortDirectionCore report the last entry.
        /// </summary>
        private ListSortDescriptionCollection _sortPropertiesCore = new ListSortDescriptionCollection();

        private bool _isSortedCore = false;
        /// <summary>
        /// Selects fm1 when true and the built-in GetExpression when false. The Filter setter
        /// clears it only for the length of one DoFilter call.
        /// </summary>
        private bool filterByFilterMethod = true;

        #endregion

        #region " Constructers "

        public Fennotro8BindingList()
        {
            // The default builder ignores its arguments and returns a => true, so a filter run
            // through it keeps all rows.
            fm1 = new filterMethod((propertyName, propertyValue, operand) => Expression.Lambda<Func<T, bool>>(Expression.Constant(true), Expression.Parameter(typeof(T), "a")));
            orgList = new List<T>();
        }

        public Fennotro8BindingList(filterMethod fm)
        {
            fm1 = fm ?? new filterMethod((propertyName, propertyValue, operand) => Expression.Lambda<Func<T, bool>>(Expression.Constant(true), Expression.Parameter(typeof(T), "a")));
            orgList = new List<T>();
        }

        /// <summary>
        /// base(src) makes src the list behind Items, so changes to the shown rows land in src.
        /// orgList is a separate copy that holds the full set.
        /// </summary>
        public Fennotro8BindingList(List<T> src, filterMethod fm) :
            base(src)
        {
            fm1 = fm ?? new filterMethod((propertyName, propertyValue, operand) => Expression.Lambda<Func<T, bool>>(Expression.Constant(true), Expression.Parameter(typeof(T), "a")));
            orgList = new List<T>(src);
            
        }

        #endregion

        #region " Sorting "

        /// <summary>
        /// Reports the property of the last sort description, or null when no sort is set.
        /// </summary>
        protected override PropertyDescriptor SortPropertyCore
        {
            get
            {
                if (_sortPropertiesCore.Count == 0)
                    return null;

                return _sortPropertiesCore[_sortPropertiesCore.Count - 1].PropertyDescriptor;
            }
        }

        /// <summary>
        /// With no sort set, the direction reported is Ascending.
        /// </summary>
        protected override ListSortDirection SortDirectionCore
        {
            get
            {
                if (_sortPropertiesCore.Count == 0)
                    return ListSortDirection.Ascending;

                return _sortPropertiesCore[_sortPropertiesCore.Count - 1].SortDirection;
            }
        }

        protected override bool IsSortedCore
        {
            get { return _isSortedCore; }
        }

        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        public bool SupportsAdvancedSorting
        {
            get { return true; }
        }

        public ListSortDescriptionCollection SortDescriptions
        {
            get { return null; }
        }
        
        /// <summary>
        /// A single-key sort from a bound control is wrapped as a one-entry collection, so it goes
        /// through the same multi-key path as ApplySort.
        /// </summary>
        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            ListSortDescription lsd = new ListSortDescription(prop, direction);
            ListSortDescriptionCollection lsdc = new ListSortDescriptionCollection(new[] { lsd });

            ApplySort(lsdc);
        }

        /// <summary>
        /// Sorts only the rows now shown and does not refilter: GetSortedAndFilteredOrg gets a copy
        /// of Items with doFilter false, and the sorted copy is written back by index. Writing
        /// through Items skips SetItem and the change events, so orgList keeps its own order. An
        /// empty list or an empty collection still stores the keys but marks the list unsorted.
        /// </summary>
        public void ApplySort(ListSortDescriptionCollection sorts)
        {
            _sortPropertiesCore = sorts;

            if (Count > 0 && _sortPropertiesCore.Count > 0)
            {
                // The sort only reorders and drops nothing, so sodList has Count entries and the
                // loop below fills every index.
                List<T> sodList = GetSortedAndFilteredOrg((Items.ToList()), false, true);

                for (int i = 0; i < Count; i++)
                {
                    Items[i] = sodList[i];
                }

                _isSortedCore = true;
            }
            else
                _isSortedCore = false;

            // Reset tells bound controls to reread all rows. The OnListChanged override leaves
            // orgList alone for this change type.
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>
        /// Clears the keys and rebuilds Items from orgList through the current filter with doSort
        /// false, so the shown rows return to orgList order. Nothing happens when the list is not
        /// marked sorted.
        /// </summary>
        protected override void RemoveSortCore()
        {
            if (IsSortedCore && _sortPropertiesCore.Count > 0)
            {
                _isSortedCore = false;
                _sortPropertiesCore = new ListSortDescriptionCollection();
                var sodList = GetSortedAndFilteredOrg(orgList, true, false);
                // Items is cleared and refilled directly, which raises no per-row events, so the
                // ItemAdded branch of OnListChanged does not append these rows to orgList again.
                Items.Clear();
                foreach (var t in sodList)
                    Items.Add(t);

                RaiseListChangedEvents = true;
                OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            }
        }

        /// <summary>
        /// Looks up the property on T by its exact, case-sensitive name and sorts by it. An empty
        /// list is left untouched.
        /// </summary>
        public void Sort(string propertyName, ListSortDirection direction)
        {
            if (Items.Count > 0)
                ApplySortCore(TypeDescriptor.GetProperties(typeof(T)).Find(propertyName, false), direction);
        }
        #endregion
        #region " Filtering "

        public bool SupportsFiltering
        {
            get { return true; }
        }
        string filterCommand="";
        /// <summary>
        /// Setting a new value refilters. A value that ends in the three-character marker checked
        /// below has the marker cut off and runs with the built-in GetExpression instead of fm1,
        /// and then fm1 is selected again. Null is treated as an empty command, which shows every
        /// row. The comparison is made against the stored command, which DoFilter keeps in
        /// normalized form.
        /// </summary>
        public string Filter
        {
            get
            {
                return filterCommand;
            }
            set
            {
                if (value == null)
                    value = "";
                if (filterCommand != value)
                {
                    if (value.EndsWith("@#$"))
                    {
                        filterByFilterMethod = false;
                        DoFilter(value.Remove(value.Length - 3));
                        filterByFilterMethod = true;
                    }
                    else
                        DoFilter(value);
                }
            }
        }

        /// <summary>
        /// Normalizes the command text and filters orgList, or only the shown rows when the new
        /// command narrows the last one. It then sorts the result and replaces Items with it. With
        /// an empty orgList nothing happens and the stored command is not updated.
        /// </summary>
        public void DoFilter(string filterCom)
        {
            if (orgList.Count > 0)
            {
                // Pads operators with spaces and lowercases the keywords so that the regexes and
                // the splits on spaced operators below find them. For example, Age>=5 becomes Age
                // > =5, then Age >  = 5, then Age  >=  5, and the last replace gives Age >= 5.
                filterCommand = filterCom.Replace(" AND ", " and ")
                                        .Replace(" OR ", " or ")
                                        .Replace(" LIKE ", " like ")
                                        .Replace(">", " > ")
                                        .Replace("<", " < ")
                                        .Replace("=", " = ")
                                        .Replace(">  =", " >= ")
                                        .Replace("<  =", " <= ")
                                        .Replace("  ", " ");
                // Joins a < and an = that are still separated by whitespace back into <=.
                filterCommand = Regex.Replace(filterCommand, @"<+\s+=", "<=");
                // doFilter and doSort are both true here, so the result is filtered and also put
                // in the current sort order.
                var fItems = GetSortedAndFilteredOrg(orgList, true, true);
                Items.Clear();

                foreach (var t in fItems)
                    Items.Add(t);

                // RaiseListChangedEvents is turned on before the Reset so that bound controls are
                // told about the new rows.
                RaiseListChangedEvents = true;
                OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            }
        }

        /// <summary>
        /// Setting Filter to null goes through the setter as an empty command. If a command was
        /// stored, DoFilter runs with it empty, the filter branch is skipped, and all of orgList
        /// comes back in sort order.
        /// </summary>
        public void RemoveFilter()
        {
            if (Filter != null)
                Filter = null;
        }

        #endregion

        #region " Gets "

        /// <summary>
        /// The sum helpers work on orgList, so rows hidden by the filter are included. The optional
        /// predicate filters orgList on its own, apart from Filter. An empty set sums to zero.
        /// </summary>
        public int GetSumOfOriginal(Func<T, int> selector, Func<T, bool> filter = null)
        {
            if (filter != null)
                return orgList.Where(filter).Sum(selector);

            return orgList.Sum(selector);
        }

        public long GetSumOfOriginal(Func<T, long> selector, Func<T, bool> filter = null)
        {
            if (filter != null)
                return orgList.Where(filter).Sum(selector);

            return orgList.Sum(selector);
        }

        public float GetSumOfOriginal(Func<T, float> selector, Func<T, bool> filter = null)
        {
            if (filter != null)
                return orgList.Where(filter).Sum(selector);

            return orgList.Sum(selector);
        }

        public decimal GetSumOfOriginal(Func<T, decimal> selector, Func<T, bool> filter = null)
        {
            if (filter != null)
                return orgList.Where(filter).Sum(selector);

            return orgList.Sum(selector);
        }

        public double GetSumOfOriginal(Func<T, double> selector, Func<T, bool> filter = null)
        {
            double sum = 0;

            if (filter != null)
               sum=orgList.Where(filter).Sum(selector);
            else
               sum= orgList.Sum(selector);

            return sum;
        }

        /// <summary>
        /// Averages over orgList, hidden rows included. Enumerable.Average throws
        /// InvalidOperationException when orgList is empty.
        /// </summary>
        public double GetAverageOfOriginal(Func<T, int> selector)
        {
            return orgList.Average<T>(selector);
        }

        public double GetAverageOfOriginal(Func<T, long> selector)
        {
            return orgList.Average<T>(selector);
        }

        public float GetAverageOfOriginal(Func<T, float> selector)
        {
            return orgList.Average<T>(selector);
        }

        public  decimal GetAverageOfOriginal(Func<T, decimal> selector)
        {
            return orgList.Average<T>(selector);
        }

        public  double GetAverageOfOriginal(Func<T, double> selector)
        {
            return orgList.Average<T>(selector);
        }

        /// <summary>
        /// Counts the rows of orgList, hidden ones included, or only those that pass filter when
        /// one is given.
        /// </summary>
        public  int GetCountOfOriginal( Func<T, bool> filter = null)
        {
            if (filter != null)
                return orgList.Where(filter).Count();

            return orgList.Count();
        }

        /// <summary>
        /// Returns a new list holding the rows of orgList, so adding to or removing from it leaves
        /// this list unchanged. When T is a reference type, the row objects themselves are shared.
        /// </summary>
        public List<T> GetOriginalList()
        {
            T[] nList = new T[orgList.Count];
            orgList.CopyTo(nList);
            return nList.ToList();
        }
        #endregion

        #region " Private "

        /// <summary>
        /// Builds the rows to show. With doFilter set and a stored command, each condition is found
        /// by regex, turned into an expression and replaced in the text by a number. The numbered
        /// text is then reduced group by group with and/or, and the single remaining expression
        /// runs over either the shown rows or orgList. Otherwise baseList is taken as it is. With
        /// doSort set and keys present, the result is then sorted.
        /// </summary>
        private List<T> GetSortedAndFilteredOrg(List<T> baseList, bool doFilter, bool doSort)
        {
            // Works on a local copy of the command, so filterCommand keeps its full text while
            // conditions are cut out of fq.
            string fq = filterCommand;
            IEnumerable<T> org = new List<T>();
            if (doFilter && !string.IsNullOrEmpty(fq))
            {
                string cur;
                clsLinq mlinq = new clsLinq();
                Expression<Func<T, bool>> eq = null;
                // Maps the number that replaced a condition in fq to its expression. A combined
                // entry keeps the left number, and the right number's entry is dropped.
                Dictionary<int, Expression<Func<T, bool>>> dicExp = new Dictionary<int, Expression<Func<T, bool>>>();
                // Lists the parsed conditions in order. It becomes dicPreFilter once the
                // conditions are parsed.
                List<KeyValuePair<string, KeyValuePair<FilterOperand, string>>> dicFilCom = new List<KeyValuePair<string, KeyValuePair<FilterOperand, string>>>();
                int exCounter = 1;
                // Set once any or pair is combined, which rules out filtering only the shown rows.
                bool orFound = false;
                while (true)
                {
                    // Patterns are tried in a fixed order: like, <=, >=, =, >, <. Each pass takes
                    // the first match of the first pattern that finds one, and the loop ends when
                    // none of the patterns match. A like value must be quoted, while the others
                    // may be quoted or not. Only the = pattern allows a dot in the value.
                    var match = Regex.Match(fq, @"\[*\w+\]*\s*like\s*['][%]*\w+[/]*\w*[\.]*[/]*\w*[%]*[']");
                    string[] spilted;
                    FilterOperand operand;
                    if (string.IsNullOrEmpty(match.Value))
                    {
                        match = Regex.Match(fq, @"\[*\w+\]*\s*<=\s*[']*\w+[/]*\w*[/]*\w*[']*");
                        if (string.IsNullOrEmpty(match.Value))
                        {
                            match = Regex.Match(fq, @"\[*\w+\]*\s*>=\s*[']*\w+[/]*\w*[/]*\w*[']*");
                            if (string.IsNullOrEmpty(match.Value))
                            {
                                match = Regex.Match(fq, @"\[*\w+\]*\s*=\s*[']*[\w./]+[']*");
                                if (string.IsNullOrEmpty(match.Value))
                                {
                                    match = Regex.Match(fq, @"\[*\w+\]*\s*>\s*[']*\w+[/]*\w*[/]*\w*[']*");
                                    if (string.IsNullOrEmpty(match.Value))
                                    {
                                        match = Regex.Match(fq, @"\[*\w+\]*\s*<\s*[']*\w+[/]*\w*[/]*\w*[']*");
                                        if (string.IsNullOrEmpty(match.Value))
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    cur = match.Value;

                    // The operator is read from the matched text with the two-character ones
                    // first, so >= is not taken as >. Splitting on the operator with spaces relies
                    // on the padding done in DoFilter. spilted[0] is the column text and
                    // spilted[1] is the value.
                    if (cur.Contains("<="))
                    {
                        spilted = cur.Split(new string[] { " <= " }, StringSplitOptions.None);
                        operand = FilterOperand.LessOrEquals;
                    }
                    else if (cur.Contains(">="))
                    {
                        spilted = cur.Split(new string[] { " >= " }, StringSplitOptions.None);
                        operand = FilterOperand.GreaterOrEquals;
                    }
                    else if (cur.Contains(">"))
                    {
                        spilted = cur.Split(new string[] { " > " }, StringSplitOptions.None);
                        operand = FilterOperand.Greater;
                    }
                    else if (cur.Contains("<"))
                    {
                        spilted = cur.Split(new string[] { " < " }, StringSplitOptions.None);
                        operand = FilterOperand.Less;
                    }
                    else if (cur.Contains("="))
                    {
                        spilted = cur.Split(new string[] { " = " }, StringSplitOptions.None);
                        operand = FilterOperand.Equals;
                    }
                    else
                    {
                        // A like value is classed by where its percent signs sit: '%ab%' gives
                        // Contains, '%ab' gives EndsWith, 'ab%' gives StartsWith, and 'ab' with
                        // none gives Equals.
                        spilted = cur.Split(new string[] { " like " }, StringSplitOptions.None);
                        if (spilted[1].Trim().StartsWith("'%"))
                        {
                            if (spilted[1].Trim().EndsWith("%'"))
                                operand = FilterOperand.Contains;
                            else
                                operand = FilterOperand.EndsWith;
                        }
                        else
                        {
                            if (spilted[1].Trim().EndsWith("%'"))
                                operand = FilterOperand.StartsWith;
                            else
                                operand = FilterOperand.Equals;
                        }
                    }

                    // The stored value loses its quotes and percent signs, so Name like '%ab%' is
                    // kept as Contains with ab. The column text is kept as split from the match,
                    // while the builders below get trimmed text.
                    dicFilCom.Add(new KeyValuePair<string, KeyValuePair<FilterOperand, string>>(spilted[0], new KeyValuePair<FilterOperand, string>(operand, spilted[1].Replace("'", "").Replace("%", ""))));
                    // fm1 receives the column text with any brackets still on it, while
                    // GetExpression strips them itself.
                    if (filterByFilterMethod)
                        dicExp.Add(exCounter, fm1(spilted[0].Trim(), spilted[1].Trim().Replace("'", "").Replace("%", ""),
                                                  operand));
                    else
                        dicExp.Add(exCounter, GetExpression(spilted[0].Trim(),
                                                      spilted[1].Trim().Replace("'", "").Replace("%", ""), operand));

                    // The condition text is replaced by its number. For example, Name like '%ab%'
                    // and Age > 5 becomes 1 and Age > 5 after the first pass, and 1 and 2 after
                    // the second.
                    fq = fq.Remove(match.Index, match.Length);
                    fq = fq.Insert(match.Index, exCounter.ToString());

                    exCounter++;

                    // A number standing alone in parentheses, such as (2), loses them, so the
                    // grouping pass below sees plain numbers.
                    while (!string.IsNullOrEmpty((match = Regex.Match(fq, @"\((\d*)\)")).Value))
                    {
                        fq = Regex.Replace(fq, @"\((\d*)\)", match.Groups[1].Value);
                    }
                }

                // The whole text is wrapped in parentheses so the outermost level is reduced by
                // the same loop as any inner group.
                fq = "(" + fq + ")";

                while (true)
                {
                    // Finds a parenthesised group with no parentheses inside it, so groups are
                    // reduced from the innermost outward.
                    var match = Regex.Match(fq, @"\(([^(^)]*)\)");
                    if (string.IsNullOrEmpty(match.Value))
                    {
                        break;
                    }

                    var part = match.Groups[1].Value;

                    // Within one group, every and pair is joined before any or pair, so and binds
                    // tighter. For 1 or 2 and 3, the pair 2 and 3 becomes 2 first, and then 1 or 2
                    // becomes 1.
                    while (true)
                    {
                        bool and = true;
                        var innerMatch = Regex.Match(part, @"\d+\s+and\s+\d+");
                        if (string.IsNullOrEmpty(innerMatch.Value))
                        {
                            innerMatch = Regex.Match(part, @"\d+\s+or\s+\d+");
                            if (string.IsNullOrEmpty(innerMatch.Value))
                            {
                                break;
                            }
                            and = false;
                            orFound = true;
                        }

                        cur = innerMatch.Value;

                        var spilted = cur.Split(new string[] { " and ", " or " }, StringSplitOptions.None);

                        // The joined expression is stored under the left number and the right
                        // number's entry is removed, so the number left in the text still points
                        // to the combined expression.
                        dicExp[int.Parse(spilted[0].Trim())] = mlinq.CombainExpressions(and ? clsLinq.CombineOperand.AND : clsLinq.CombineOperand.OR, dicExp[int.Parse(spilted[0].Trim())], dicExp[int.Parse(spilted[1].Trim())]);
                        dicExp.Remove(int.Parse(spilted[1].Trim()));

                        part = part.Remove(innerMatch.Index, innerMatch.Length);
                        part = part.Insert(innerMatch.Index, spilted[0].Trim());

                        while (!string.IsNullOrEmpty((innerMatch = Regex.Match(part, @"\((\d*)\)")).Value))
                        {
                            part = Regex.Replace(part, innerMatch.Groups[0].Value, innerMatch.Groups[1].Value);
                        }
                    }

                    // The group, parentheses included, is replaced by what is left of it, normally
                    // a single number.
                    fq = fq.Remove(match.Index, match.Length);
                    fq = fq.Insert(match.Index, part.Trim());
                }

                // eq is set only when the conditions reduced to one expression.
                if (dicExp.Count == 1)
                {
                    eq = dicExp.First().Value;
                }

                // Checks whether the new conditions only narrow the previous ones. If every
                // earlier condition has a matching new one on the same column text under the rules
                // below, the rows now shown are filtered again instead of the full original list.
                // For example, Name like '%ab%' followed by Name like '%abc%' narrows it. With no
                // earlier conditions the flag stays true. A new filter joined with "or" can widen
                // the earlier one, so it always runs on the full list. Removing the sort (doSort
                // false) also runs on the full list, so its original order comes back.
                bool similarFilterCommandFound = !orFound;
                using (var smlList = dicPreFilter.GetEnumerator())
                    while (smlList.MoveNext())
                    {
                        var smlFilterItem = smlList.Current;
                        switch (smlFilterItem.Value.Key)
                        {
                            case FilterOperand.Contains:
                                if (!dicFilCom.Any(a => a.Key == smlFilterItem.Key && (a.Value.Key == FilterOperand.Equals || a.Value.Key == FilterOperand.StartsWith || a.Value.Key == FilterOperand.EndsWith || a.Value.Key == FilterOperand.Contains) && a.Value.Value.Contains(smlFilterItem.Value.Value)))
                                    similarFilterCommandFound = false;
                                break;

                            case FilterOperand.EndsWith:
                                if (!dicFilCom.Any(a => a.Key == smlFilterItem.Key && (a.Value.Key == FilterOperand.Equals || a.Value.Key == FilterOperand.EndsWith) && a.Value.Value.EndsWith(smlFilterItem.Value.Value)))
                                    similarFilterCommandFound = false;
                                break;

                            case FilterOperand.StartsWith:
                                if (!dicFilCom.Any(a => a.Key == smlFilterItem.Key && (a.Value.Key == FilterOperand.Equals || a.Value.Key == FilterOperand.StartsWith) && a.Value.Value.StartsWith(smlFilterItem.Value.Value)))
                                    similarFilterCommandFound = false;
                                break;

                            case FilterOperand.Equals:
                                if (!dicFilCom.Any(a => a.Key == smlFilterItem.Key && a.Value.Key == FilterOperand.Equals && a.Value.Value == smlFilterItem.Value.Value))
                                    similarFilterCommandFound = false;
                                break;

                            default:
                                similarFilterCommandFound = false;
                                break;
                        }
                        if (!similarFilterCommandFound)
                            break;
                    }
                dicPreFilter = dicFilCom;
                // baseList plays no part in this branch: the source is either Items or orgList.
                org = similarFilterCommandFound && doSort ? this.Items : orgList;

                if (eq != null)
                {
                    // The expression is compiled on each run. Where is lazy, so the test runs when
                    // ToList below enumerates org.
                    var cEq = eq.Compile();
                    org = org.Where(cEq);
                }
            }
            else
                org = baseList;

            // ToList materializes the rows before the caller clears Items, which matters when org
            // is Items itself.
            var srcList = org.ToList();

            if (doSort == true && _sortPropertiesCore.Count > 0)
            {
                {
                    // tCompare is used only by the single-key branch further down. There the loop
                    // runs once and sortIndex ends at 0, so the lambda, which reads sortIndex when
                    // it is called, picks the first description.
                    Func<T, object> tCompare = null;
                    bool isOtherDirection = false;
                    // The loop walks the keys from last to first and stops at the first key whose
                    // direction differs from the first key's, setting isOtherDirection.
                    ListSortDirection forCheckSortDir = _sortPropertiesCore[0].SortDirection;
                    int sortIndex = _sortPropertiesCore.Count;
                    while (sortIndex > 0)
                    {
                        sortIndex--;
                        if (forCheckSortDir != _sortPropertiesCore[sortIndex].SortDirection)
                        {
                            isOtherDirection = true;
                            break;
                        }
                        tCompare=tCompare +((o) => _sortPropertiesCore[sortIndex].PropertyDescriptor.GetValue(o));
                    }

                    // With several keys, one stable sort is run for each key from last to first,
                    // so the first description ends up as the main key. ToList inside the loop
                    // runs each sort while i still holds that pass's value.
                    if (isOtherDirection || _sortPropertiesCore.Count > 1)
                    {
                        for (int i = _sortPropertiesCore.Count; i > 0; i--)
                        {
                            if (_sortPropertiesCore[i - 1].SortDirection ==
                                    ListSortDirection.Ascending)
                                srcList = srcList.OrderBy((o) => _sortPropertiesCore[i - 1].PropertyDescriptor.GetValue(o)).ToList();
                            else
                                srcList = srcList.OrderByDescending((o) => _sortPropertiesCore[i - 1].PropertyDescriptor.GetValue(o)).ToList();
                        }
                    }
                    else
                    {
                        if (_sortPropertiesCore[0].SortDirection == ListSortDirection.Ascending)
                            srcList = srcList.OrderBy(tCompare).ToList();
                        else
                            srcList = srcList.OrderByDescending(tCompare).ToList();
                    }
                }
            }

            return srcList;
        }

        /// <summary>
        /// Builds a test on a string property from CompareTo against the constant. Each value in
        /// equalResults gives property.CompareTo(value) == that number, and two such tests are
        /// ORed. A row matches only when CompareTo returns exactly one of the listed numbers. The
        /// callers pass one or two numbers, and with more than two only the first would be used.
        /// </summary>
        private Expression getLessGreaterThanExpression(ParameterExpression paramExp, string left, ConstantExpression name1, int[] equalResults)
        {
            Expression right;
            var nullCheckList = new List<Expression>();

            for (int i = 0; i < equalResults.Length; i++)
            {
                MethodInfo compareMethod = typeof(string).GetMethod("CompareTo", new[] { typeof(string) });
                Expression call = Expression.Call(Expression.Property(paramExp, left), compareMethod, name1);

                MethodInfo equalsMethod = typeof(int).GetMethod("Equals", new[] { typeof(int) });
                ConstantExpression num = Expression.Constant(equalResults[i]);

                nullCheckList.Add(Expression.Call(call, equalsMethod, num));
            }

            if (equalResults.Length == 2)
            {
                right = Expression.Or(nullCheckList[0], nullCheckList[1]);
            }
            else
            {
                right = nullCheckList[0];
            }

            return right;
        }

        /// <summary>
        /// Built-in condition builder, used when filterByFilterMethod is false. The value text is
        /// converted to the property's type by its TypeConverter, then compared, or for like
        /// operands passed to the property's StartsWith, EndsWith or Contains method. For Age with
        /// value 5 and Greater, the result is p =&gt; p.Age &gt; 5. Any failure, such as an unknown
        /// property name or a value the converter rejects, is caught and gives a test that is
        /// always false, so that condition matches no row.
        /// </summary>
        private Expression<Func<T, bool>> GetExpression(string left, string right, FilterOperand operand)
        {
            try
            {
                // Brackets around a column name are dropped, so [Age] and Age read the same
                // property.
                left = left.Replace("[", "").Replace("]", "");
                var pe = Expression.Parameter(typeof(T), "p");
                Type propType = Expression.Property(pe, left).Type;
                // The constant is typed as the property, so Equal and the comparisons get operands
                // of the same type.
                var name = Expression.Constant(TypeDescriptor.GetConverter(propType).ConvertFromString(right), propType);
                Expression exp = name;



                switch (operand)
                {
                    case FilterOperand.Equals:
                        exp = Expression.Equal(Expression.Property(pe, left), name);
                        break;

                    case FilterOperand.StartsWith:
                        // For a property type without a matching StartsWith method,
                        // Expression.Call throws and the catch below turns the condition into
                        // false. The same holds for EndsWith and Contains.
                        exp = Expression.Call(Expression.Property(pe, left), "StartsWith", null, new Expression[] { name });
                        break;

                    case FilterOperand.EndsWith:
                        exp = Expression.Call(Expression.Property(pe, left), "EndsWith", null, new Expression[] { name });
                        break;

                    case FilterOperand.Contains:
                        exp = Expression.Call(Expression.Property(pe, left), "Contains", null, new Expression[] { name });
                        break;

                    case FilterOperand.Greater:
                        // Strings have no > operator in expression trees, so they are compared
                        // through CompareTo instead.
                        if (propType == typeof(string))
                            exp = getLessGreaterThanExpression(pe, left, name, new int[] { 1 });
                        else
                            exp = Expression.GreaterThan(Expression.Property(pe, left), name);
                        break;

                    case FilterOperand.GreaterOrEquals:
                        if (propType == typeof(string))
                            exp = getLessGreaterThanExpression(pe, left, name, new int[] { 0, 1 });
                        else
                            exp = Expression.GreaterThanOrEqual(Expression.Property(pe, left), name);
                        break;

                    case FilterOperand.Less:
                        if (propType == typeof(string))
                            exp = getLessGreaterThanExpression(pe, left, name, new int[] { -1 });
                        else
                            exp = Expression.LessThan(Expression.Property(pe, left), name);
                        break;

                    case FilterOperand.LessOrEquals:
                        if (propType == typeof(string))
                            exp = getLessGreaterThanExpression(pe, left, name, new int[] { 0, -1 });
                        else
                            exp = Expression.LessThanOrEqual(Expression.Property(pe, left), name);
                        break;
                }
                // A row whose text is null matches no like or comparison condition.
                if (propType == typeof(string) && operand != FilterOperand.Equals)
                    exp = Expression.AndAlso(Expression.NotEqual(Expression.Property(pe, left), Expression.Constant(null, propType)), exp);
                return Expression.Lambda<Func<T, bool>>(exp, pe);
            }
            catch
            {
                var pe = Expression.Parameter(typeof(T), "p");
                var lessThanNull = Expression.Constant(false);
                return Expression.Lambda<Func<T, bool>>(lessThanNull, pe);
            }
        }

        #endregion

        #region " Add/Remove "
        /// <summary>
        /// Keeps orgList in step with changes raised by the base list. ItemAdded appends the new
        /// row to the end of orgList, whatever its visible index. ItemMoved takes the row out and
        /// puts it back right after the row that now comes before it in Items, or at the front when
        /// it moved to index 0. Deletions and replacements are handled in RemoveItem and SetItem,
        /// before the base list changes.
        /// </summary>
        protected override void OnListChanged(ListChangedEventArgs e)
        {
            
            switch ( e.ListChangedType )
            {
                case ListChangedType.ItemAdded:
                    orgList.Add(this[e.NewIndex]);
                    break;
                case ListChangedType.ItemChanged:
                    break;
                case ListChangedType.ItemDeleted:
                    break;
                case ListChangedType.ItemMoved:
                    // Remove and IndexOf go by equality and take the first match, so with equal
                    // rows the occurrence moved in orgList may be a different one.
                    orgList.Remove(this[e.NewIndex]);
                    if(e.NewIndex>0)
                        orgList.Insert(orgList.IndexOf(this[e.NewIndex-1])+1,this[e.NewIndex]);
                    else
                        orgList.Insert(0, this[e.NewIndex]);
                    break;
                case ListChangedType.PropertyDescriptorAdded:
                    break;
                case ListChangedType.PropertyDescriptorChanged:
                    break;
                case ListChangedType.PropertyDescriptorDeleted:
                    break;
                case ListChangedType.Reset:
                    break;
            }
            base.OnListChanged(e);
        }

        protected override void OnAddingNew(AddingNewEventArgs e)
        {
           
            base.OnAddingNew(e);
        }

        /// <summary>
        /// Passes straight to the base. The new row reaches orgList through the ItemAdded branch of
        /// OnListChanged.
        /// </summary>
        protected override void InsertItem(int index, T item)
        {
            
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, T item)
        {
            // A row replaced through the indexer is replaced in the full set too.
            int orgIndex = orgList.IndexOf(this[index]);
            if (orgIndex >= 0)
                orgList[orgIndex] = item;
            base.SetItem(index, item);
        }

        /// <summary>
        /// orgList loses the row before the base removes it, while this[index] still refers to it.
        /// </summary>
        protected override void RemoveItem(int index)
        {
            orgList.Remove(this[index]);
            base.RemoveItem(index);
        }


        #endregion

        /// <summary>
        /// Holds a left and a right text with an equality flag, plus links to a left and a right
        /// nested pair. Both constructors leave the links null and IsAnd false.
        /// </summary>
        private class FilterCommandPairs
        {
            public FilterCommandPairs()
            {
                CommandContainerLeft = null;
                CommandContainerRight = null;
                Left = null;
                Right = null;
            }

            public FilterCommandPairs(string left, string right, bool isEqual)
            {
                CommandContainerLeft = null;
                CommandContainerRight = null;
                Left = left;
                Right = right;
                IsEqual = isEqual;
            }

            public FilterCommandPairs CommandContainerLeft { get; set; }

            public FilterCommandPairs CommandContainerRight { get; set; }

            public bool IsAnd { get; set; }

            public string Left { get; set; }

            public string Right { get; set; }

            public bool IsEqual { get; set; }

            public void Add(FilterCommandPairs commandContainer)
            {
                
            }
        }
    }

}
