using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public partial class clsDBTitle
    {
        /// <summary>
        /// عنوان (نوع فاکتور/سند) با کد داده شده؛ null اگر نباشد
        /// </summary>
        public title GetTitle(int Code, LinqDataBaseDataContext db = null)
        {
            if (db == null)
                db = clsDAL.SetLinqTransaction();
            return db.titles.FirstOrDefault(p => p.Code == Code);
        }

        /// <summary>
        /// کد عنوانهایی که در موجودی اثر دارند (قاعده GetTitlesMojoid) با تنظیمات موجودی داده شده
        /// </summary>
        public List<int> GetDefaultMojudiTitle(bool MAMND, bool PF, bool MADNM, bool PKH, LinqDataBaseDataContext db = null)
        {
            return GetTitlesMojoid(MAMND, PF, MADNM, PKH, db).Select(p => clsMath.val_int(p.Code)).ToList();
        }

        /// <summary>
        /// کد عنوانهایی که در موجودی اثر دارند با تنظیمات موجودی برنامه (clsCnf)
        /// </summary>
        public List<int> GetDefaultMojudiTitle()
        {
            return GetDefaultMojudiTitle(clsCnf.___KMAMND, clsCnf.___KPF, clsCnf.___EMADNM, clsCnf.___EPKH);
        }

        /// <summary>
        /// همه تنظیمات عنوان Code را در _Title می ریزد: هر ویژگی stTitle که ستونی هم نام در title دارد
        /// (ستون خالی ویژگی را دست نمی زند). اگر Title داده شود همان ردیف خوانده می شود.
        /// </summary>
        public void full_Title(int Code, ref stTitle _Title, System.Drawing.Color colorHesab = new System.Drawing.Color(), title Title = null, LinqDataBaseDataContext DataBase = null)
        {
            if (_Title == null) _Title = new stTitle();
            if (Title == null) Title = GetTitle(Code, DataBase);
            if (Title == null) return;
            foreach (var prop in typeof(stTitle).GetProperties().Where(p => p.CanWrite))
            {
                var source = typeof(title).GetProperty(prop.Name);
                if (source == null || source.GetIndexParameters().Length > 0) continue;
                object value = source.GetValue(Title, null);
                if (value == null) continue;
                Type target = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                if (target.IsEnum)
                    prop.SetValue(_Title, Enum.ToObject(target, Convert.ToInt64(value)), null);
                else if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target))
                    prop.SetValue(_Title, Convert.ChangeType(value, target), null);
                else if (target.IsInstanceOfType(value))
                    prop.SetValue(_Title, value, null);
            }
        }
    }
}
