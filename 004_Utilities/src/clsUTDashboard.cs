/*
 * Takes the values of one search filter out of the caller's search fields, checks them and removes
 * the used entries. Entries match on column name, data type and operator, but only the first
 * match's values are checked and copied. Problems are added to the caller's message list instead
 * of being thrown.
 */
using System.Collections.Generic;
using System.Linq;

namespace Utilities
{
    public class clsUTDashboard
    {
        public bool GetFieldValue(ref List<clsSearchField> ListSearchField, out List<object> ListFieldValue, ref List<string> LisMessage, clsSearchField FieldFilter, EnCalendarType CalendarType, bool isMandatory)
        {
            bool isOk = false;
            var fields = ListSearchField.Where((p) => p.ColumnName == FieldFilter.ColumnName && p.EColumnDataType == FieldFilter.EColumnDataType && p.EOperator == FieldFilter.EOperator);
            ListFieldValue = new List<object>();

            if (fields.Any() && fields.First().ColumnValue.Any())
            {
                var field = fields.First();

                // One unusable value rejects the whole field: an int whose decimal conversion is
                // 0, an empty string or bool, or a date the calendar check rejects; other data
                // types are never rejected.
                if (
                    (field.EColumnDataType == EnColumnDataType.@int && field.ColumnValue.Where(z => clsMath.val_Decimal(z) == 0).Any()) ||
                    (field.EColumnDataType == EnColumnDataType.@string && field.ColumnValue.Where(z => clsStaticFunction.ToStringNull(z, true) == string.Empty).Any()) ||
                    (field.EColumnDataType == EnColumnDataType.date && field.ColumnValue.Where(z => !clsUtDateTime.isCorrectDate(CalendarType, clsStaticFunction.ToStringNull(z, true))).Any()) ||
                    (field.EColumnDataType == EnColumnDataType.@bool && field.ColumnValue.Where(z => clsStaticFunction.ToStringNull(z, true) == string.Empty).Any())
                    )
                    LisMessage.Add("برای پارامتر " + FieldFilter.TextHeader + " مقدار اجباری است");
                else
                {

                    foreach (var p in field.ColumnValue)
                    {
                        ListFieldValue.Add((field.EColumnDataType == EnColumnDataType.date ? clsStaticFunction.ToStringNull(p, true) : p));
                    }
                    

                    // Assigning to the ref parameter hands the caller a new list without the used
                    // filter, so a later call for it finds nothing.
                    ListSearchField = ListSearchField.Except(fields.ToList(), new KeyEqualityComparer<clsSearchField>((x, y) => x.ColumnName == y.ColumnName && x.EColumnDataType == y.EColumnDataType && x.EOperator == y.EOperator)).ToList();
                    isOk = true;

                }
            }
            else if (isMandatory)
                LisMessage.Add("پارامتر " + FieldFilter.TextHeader + " اجباری است");
            return isOk;

        }
    }
}
