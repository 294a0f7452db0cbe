/*
 * Builds, stores and removes printsettingdetail print-layout records through the LINQ to SQL
 * context returned by clsDAL.SetLinqTransaction. It also reports the inserts and deletes still
 * pending in a context's change set. The long Insert overload only fills an entity and, when a
 * table or entity set is given, queues it there, leaving submission to the caller. The
 * one-argument Insert and Delete submit at once. GetItemOrder and GetItemSort supply the column
 * names used to order printed items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml.Linq;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBPrintSettingDetail
    {
        /// <summary>
        /// Copies every argument onto a new entity. When both are given, tb takes precedence over
        /// es. With neither, the entity is only returned and is not attached to any context, so
        /// nothing reaches the database until a caller adds it.
        /// </summary>
        public printsettingdetail Insert(int ID, int IDPS, string header, string Footer1, string Footer2, string Footer3,string Footer4, byte FShape, byte FType, XElement orderItem, byte RoundPrice, byte tullPage, byte TypePrintInSabt, byte TypePrintInTasvieh, byte Add, byte Psize, bool PAddress, bool PAddressKh, bool PAnbar, bool PAtlas, bool PFanni, bool PLevel, bool PMandeSh, bool PMobile1, bool PName, bool Psan_no, bool PSharhF, bool PShSanF, bool PTakh, bool PTarafHes, bool PTel, bool PTelKh, bool PUser, bool PVisitor,bool PDate,bool PFactorNo,bool PItemEditPrin,bool PrintCourier,Table<printsettingdetail> tb = null, EntitySet<printsettingdetail> es = null)
        {
            printsettingdetail pd = new printsettingdetail();
            pd.Add = Add;
            pd.Footer1 = Footer1;
            pd.Footer2 = Footer2;
            pd.Footer3 = Footer3;
            pd.Footer4 = Footer4;
            pd.FShape = FShape;
            pd.FType = FType;
            pd.header = header;
            pd.ID = ID;
            pd.IDPS = IDPS;
            pd.orderItem = orderItem;
            pd.PAddress = PAddress;
            pd.PAddressKh = PAddressKh;
            pd.PAnbar = PAnbar;
            pd.PAtlas = PAtlas;
            pd.PFanni = PFanni;
            pd.PLevel = PLevel;
            pd.PMandeSh = PMandeSh;
            pd.PMobile1 = PMobile1;
            pd.PName = PName;
            pd.Psan_no = Psan_no;
            pd.PSharhF = PSharhF;
            pd.PShSanF = PShSanF;
            pd.Psize = Psize;
            pd.PTakh = PTakh;
            pd.PTarafHes = PTarafHes;
            pd.PTel = PTel;
            pd.PTelKh = PTelKh;
            pd.PUser = PUser;
            pd.PVisitor = PVisitor;
            pd.RoundPrice = RoundPrice;
            pd.tullPage = tullPage;
            pd.TypePrintInSabt = TypePrintInSabt;
            pd.TypePrintInTasvieh = TypePrintInTasvieh;
            pd.PDate = PDate;
            pd.PFactorNo = PFactorNo;
            pd.PItemEditPrin=PItemEditPrin;
            pd.PrintCourier = PrintCourier;
            if (tb != null)
                tb.InsertOnSubmit(pd);
            else if (es != null)
                es.Add(pd);
            return pd;
       }
        public void Insert(printsettingdetail psettingdetail)
        {
            // Queueing and submitting happen in one step, so the row is written as soon as this
            // returns.
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            db.printsettingdetails.InsertOnSubmit(psettingdetail);
            db.SubmitChanges();
        }
        public void Delete(printsettingdetail psettingdetail)
        {
          LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
          db.printsettingdetails.DeleteOnSubmit(psettingdetail);
          db.SubmitChanges();
        }
        public void Update(int oldId, printsettingdetail psettingdetail)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
          
            db.SubmitChanges();
        }
        /// <summary>
        /// Returns the highest ID found in either the database or the given list, so a caller can
        /// number new rows that are not yet saved. An empty table or list counts as 0. For example,
        /// a database maximum of 7 with a list holding IDs 8 and 9 returns 9; with no list it
        /// returns 7.
        /// </summary>
        public int GetMaxID(List<printsettingdetail> ListPrintsettingdetail=null)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();

            int dbid = db.printsettingdetails.Any() ? db.printsettingdetails.Max(z => z.ID).val_int() : 0;
            if (ListPrintsettingdetail != null)
            {
                int aid = ListPrintsettingdetail.Any() ? ListPrintsettingdetail.Max(z => z.ID).val_int() : 0;
                return Math.Max(dbid, aid);
            }
            return dbid;
        }
      
        /// <summary>
        /// Reads the pending change set, so it lists entities queued on db by InsertOnSubmit but
        /// not yet submitted; after SubmitChanges it is empty.
        /// </summary>
        public List<printsettingdetail> GetListInser(LinqDataBaseDataContext db)
        {
            return db.GetChangeSet().Inserts.OfType<printsettingdetail>().ToList();
        }
        public List<printsettingdetail> GetListDelete(LinqDataBaseDataContext db)
        {
            return db.GetChangeSet().Deletes.OfType<printsettingdetail>().ToList();
        }
        /// <summary>
        /// Maps column names of the DstFactor BFactor table to the captions shown for them, giving
        /// three columns as ordering choices.
        /// </summary>
        public Dictionary<string, string> GetItemOrder()
        {
            Dictionary<string, string>  l = new Dictionary<string, string>();
            DstFactor df = new DstFactor();
            l.Add(df.BFactor.codeKalaFactorColumn.ColumnName, "کد کالا");
            l.Add(df.BFactor.nameKalaFactorColumn.ColumnName, "نام کالا");
            l.Add(df.BFactor._annColumn.ColumnName, "کد انبار");
            return l;
            
        }
        /// <summary>
        /// Takes the value of each child element of orderItem, in document order, as a column name.
        /// When orderItem is null or has no children, the list falls back to the single radif
        /// column, so callers always get at least one sort key.
        /// </summary>
        public List<string> GetItemSort(printsettingdetail psettingdetail)
        {
            List<string> l =new List<string>();
            if (psettingdetail.orderItem != null)
                l = psettingdetail.orderItem.Elements().Select(p => p.Value).ToList();
                if (l.Count == 0)
                {
                    DstFactor df = new DstFactor();
                    l.Add(df.BFactor.radifColumn.ColumnName);
                }
            return l;
            
        }
    }
}   
