/*
 * Checks rows grouped by San_no, comparing each group's summed Bedeh against its summed Bestan,
 * and returns a Persian message for each unbalanced row number and date; an empty list means every
 * group balances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;
using System.Data.Objects;

namespace DataBaseControlers.Class
{
    public class clsDBHesabDafaterTejari
    {
        public List<string> CheckData(List<clsViewDafaterTejari> ListViewDafaterTejari)
        {
            // Each row keeps its group's totals, so an unbalanced group whose rows carry two dates
            // yields two messages.
            var Info = ListViewDafaterTejari.GroupBy(x => x.San_no).Select((grp, index) => new { Items = grp, SumBedeh = grp.Sum(z => z.Bedeh), SumBestan = grp.Sum(z => z.Bestan) })
                .SelectMany(g => g.Items.Select(item => new { Date = item.Date, San_no = item.San_no, SumBedeh = g.SumBedeh, SumBestan = g.SumBestan })).ToList();
            var DateValidate = Info.Where(p => p.SumBedeh != p.SumBestan)
                .Select(p => String.Format("جمع مبلغ بدهکار و بستانکار در ردیف {0} گزارش مربوط به تاریخ {1} صحیح نمی باشد", p.San_no, p.Date)).Distinct().ToList();
            return DateValidate;
        }
    }
}
