/*
 * Loads every setting row into a list through a LINQ to SQL data context from clsDAL, then exposes
 * two boolean settings as properties. The constructor queues a default row for each known setting
 * that is missing. Property setters only change the tracked entities in memory. Nothing reaches
 * the database until SubmitChanges runs the context's submit inside a clsDAL transaction, and
 * HasChange reports whether any setting insert, update or delete is still pending.
 */
using System;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Linq;
using System.Collections.Generic;
using System.Transactions;
using System.ComponentModel;

namespace DataBaseControlers
{
    public class clsDB_Setting
   {

       public clsDB_Setting()
        {
        }

       public class _SettingPropertiesSet
       {

           #region --------------Constructor & Mehod's

           private LinqDataBaseDataContext linqDataBase;
           private List<_setting> _source_setting;
           public _SettingPropertiesSet()
           {
               // The context is kept for the object's lifetime so that its change tracking covers
               // both the seeded defaults and later property edits.
               linqDataBase = clsDAL.SetLinqTransaction();
               _source_setting = (from tblSetting in linqDataBase._settings select tblSetting).ToList();

               //مقادیر  پیش فرض سراسری

               if (!_source_setting.Any(a => a.SettingID == (int)PropertiesName.ActiveLevelFloatinDaily))
               {
                   // The default is stored as bool.FalseString ("False") so that bool.Parse in the
                   // getter accepts it. The row is added to the list because the list is a
                   // snapshot taken before this insert. With a row missing, HasChange is already
                   // true before any edit.
                   _setting _set = new _setting() { SettingID = (int)PropertiesName.ActiveLevelFloatinDaily, SettingValue = bool.FalseString };
                   _source_setting.Add(_set);
                   linqDataBase._settings.InsertOnSubmit(_set);
               }
               if (!_source_setting.Any(a => a.SettingID == (int)PropertiesName.ActiveLevelFloatinMonthly))
               {
                   _setting _set = new _setting() { SettingID = (int)PropertiesName.ActiveLevelFloatinMonthly, SettingValue = bool.FalseString };
                   _source_setting.Add(_set);
                   linqDataBase._settings.InsertOnSubmit(_set);
               }
           }

           /// <summary>
           /// Each member's value is the SettingID key of its row. A new setting needs a member
           /// here, a default in the constructor and a property.
           /// </summary>
           public enum PropertiesName
           {
               ActiveLevelFloatinDaily=1,
               ActiveLevelFloatinMonthly=2
           }

           #endregion
           //Properties Of class 




           #region ---------------Properties---------------
           [DisplayName("در ثبت کارکرد روزانه فعال باشد")]
           [ReadOnly(false)]
           [Browsable(true)]
           /// <summary>
           /// برای تغییرسطح پایین کارکرد روزانه از تنظیمات استفاده میشود این بخش تعیین میکند آیا جایی که کارکرد با سطح بالاتر ذخیره شده سطح پایین هم ذخیره شود
           /// </summary>
           public Boolean ActiveLevelFloatinDaily
           {
               get
               {
                   // First always finds the row, because the constructor guarantees it. bool.Parse
                   // throws if the stored text is anything other than True or False, in any letter
                   // case.
                   return bool.Parse( _source_setting.First(f => f.SettingID == (int)PropertiesName.ActiveLevelFloatinDaily).SettingValue);
               }
               set
               {
                   // value.ToString() writes "True" or "False", which round-trips through
                   // bool.Parse. Editing the tracked entity turns it into a pending update.
                   _source_setting.First(f => f.SettingID == (int)PropertiesName.ActiveLevelFloatinDaily).SettingValue = value.ToString();
               }
           }

           [ReadOnly(false)]
           [Browsable(true)]

           [DisplayName("در ثبت کارکرد ماهانه فعال باشد")]
           /// <summary>
           /// برای تغییرسطح پایین کارکرد ماهیانه از تنظیمات استفاده میشود این بخش تعیین میکند آیا جایی که کارکرد با سطح بالاتر ذخیره شده سطح پایین هم ذخیره شود
           /// </summary>
           public Boolean ActiveLevelFloatinMonthly
           {
               get
               {
                   return bool.Parse( _source_setting.First(f => f.SettingID == (int)PropertiesName.ActiveLevelFloatinMonthly).SettingValue);
               }
               set
               {
                   _source_setting.First(f => f.SettingID == (int)PropertiesName.ActiveLevelFloatinMonthly).SettingValue = value.ToString();
               }
           }



           #endregion
           //============================================
           //Method's For Properties Of class


           #region ---------SubmitChanges--------
           public bool SubmitChanges(out Exception exc)
           {

               // The transaction is begun before clsDAL.tn is assigned to the context, so that
               // SubmitChanges runs inside it.
               clsDAL._BeginTransaction();
               linqDataBase.Transaction = clsDAL.tn;
               try
               {
                   linqDataBase.SubmitChanges();
                   clsDAL._CommitTransaction();
                   exc = null;
                   return true;
               }
               catch (Exception ex)
               {
                   // On failure the transaction is rolled back, and the caller gets false with the
                   // exception in exc instead of a throw.
                   clsDAL._RollBackTransaction();
                   exc = ex;
                   return false;
               }
           }
           #endregion
           //Method's For  class

           #region ---HasChange---
           public Boolean HasChange()
           {
               // The three checks are evaluated in order and stop at the first non-empty change
               // list.
               if (linqDataBase.GetChangeSet().Deletes.OfType<_setting>().Count() > 0
                   || linqDataBase.GetChangeSet().Inserts.OfType<_setting>().Count() > 0
                   || linqDataBase.GetChangeSet().Updates.OfType<_setting>().Count() > 0) return true;
               else return false;
           }
           #endregion

       }
    }
}
