/*
 * Reads and writes rows of the BayganiValue table in two modes. When a
 * TaldeTor.bayganivalueDataTable is passed, insert, update and delete act only on that in-memory
 * table and skip rows already marked Deleted. Otherwise they build SQL text and send it through
 * clsDAL._DoCommand. Value, Txt and the optional image travel as named parameters in an ArrayList
 * of alternating name and value entries, while numeric fields are written straight into the
 * command text. Reads either fill a TaldeTor dataset through clsDAL._Select or query the LINQ
 * context returned by clsDAL.SetLinqTransaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace DataBaseControlers
{
    public class clsDBBayganiValue
        {
            /// <summary>
            /// Returns the ID of the row. In memory mode with ID 0, the new ID is one more than the
            /// largest live ID: with live IDs 3 and 7 the new row gets 8, and with none it gets 1.
            /// In database mode the ID argument is returned unchanged and never written, because
            /// the INSERT leaves the ID column out.
            /// </summary>
            public int InsertToBayganiValue(int ID, 
                                           int BayganiList_ID, 
                                           int ChktxtBox_ID, 
                                           string Value, 
                                           long User_ID, 
                                           string Txt, 
                                           byte[] image = null,
                                           TaldeTor.bayganivalueDataTable dtbl = null)
            {
                // @img is added only when an image exists, which matches the choice between "@img"
                // and NULL in the SQL text below.
                ArrayList prmLst = null;
                if (image != null)
                {
                    prmLst = new ArrayList();
                    prmLst.Add("@img");
                    prmLst.Add(image);
                }
                if (dtbl != null)
                {
                    if (ID == 0)
                    {
                        // Deleted rows are filtered out because reading fields of a Deleted
                        // DataRow throws. The Any check keeps Max from throwing on an empty
                        // sequence.
                        var query = dtbl.Where(p => p.RowState!= DataRowState.Deleted  );
                        ID = query.Any() ? query.Max(p => p.ID) : 0;
                        ID += 1;
                    }
                    TaldeTor.bayganivalueRow bayganivalueRow = dtbl.NewbayganivalueRow();

                    bayganivalueRow.ID = ID;
                    bayganivalueRow.BayganiList_ID = BayganiList_ID;
                    bayganivalueRow.ChktxtBox_ID = ChktxtBox_ID;
                    bayganivalueRow.Value = Value;
                    bayganivalueRow.User_ID = User_ID;
                    bayganivalueRow.Txt = Txt;
                    bayganivalueRow.image = image;


                    dtbl.AddbayganivalueRow(bayganivalueRow);
                }
                else
                {
                    // A null Value or Txt is replaced by an empty string, so these columns receive
                    // empty text rather than NULL.
                    if (prmLst == null)
                        prmLst = new ArrayList();
                    prmLst.Add("@Value");
                    prmLst.Add(Value ?? string.Empty);
                    prmLst.Add("@Txt");
                    prmLst.Add(Txt ?? string.Empty);
                    clsDAL._DoCommand("INSERT INTO [dbo].[BayganiValue] ([BayganiList_ID],[ChktxtBox_ID],[Value],[User_ID],[Txt],[image]) " +
                                               "VALUES ( " + BayganiList_ID +
                                                       "," + ChktxtBox_ID +
                                                       ",@Value" +
                                                       "," + User_ID +
                                                       ",@Txt" +
                                                       "," + (image == null ? "NULL" : "@img") +
                                               ")", prmLst: prmLst);
                }
                return ID;
            }



            /// <summary>
            /// In memory mode, every live row whose ID equals ID is updated, and its ID is changed
            /// to newID. In database mode, newID is ignored and the row keyed by ID is overwritten.
            /// </summary>
            public void UpdateBayganiValue(int ID,
                                         int newID,
                                         int BayganiList_ID,
                                         int ChktxtBox_ID, 
                                         string Value, 
                                         long User_ID, 
                                         string Txt, 
                                         byte[] image = null,
                                         TaldeTor.bayganivalueDataTable dtbl = null)
        {

            ArrayList prmLst = null;
            if (image != null)
            {
                prmLst = new ArrayList();
                prmLst.Add("@img");
                prmLst.Add(image);
            }
            if (dtbl != null)
            {
                var query = dtbl.Where(p => p.RowState != DataRowState.Deleted && p.ID == ID);

                foreach (TaldeTor.bayganivalueRow bayganivalueRow in query)
                    {

                        if (bayganivalueRow.ID != newID)
                            bayganivalueRow.ID = newID;
                        if (bayganivalueRow.BayganiList_ID != BayganiList_ID)
                            bayganivalueRow.BayganiList_ID = BayganiList_ID;
                        if (bayganivalueRow.ChktxtBox_ID != ChktxtBox_ID)
                            bayganivalueRow.ChktxtBox_ID = ChktxtBox_ID;
                        if (bayganivalueRow.Value != Value)
                            bayganivalueRow.Value = Value;
                        if (bayganivalueRow.User_ID != User_ID)
                            bayganivalueRow.User_ID = User_ID;
                        if (bayganivalueRow.Txt != Txt)
                            bayganivalueRow.Txt = Txt;
                        // A null image argument clears any stored image, and the SQL branch
                        // likewise writes NULL. Callers must therefore pass the current image to
                        // keep it.
                        if (image == null)
                        {
                            if (!bayganivalueRow.IsimageNull())
                                bayganivalueRow.image = null;

                        }
                        else
                        {

                            // For byte arrays, != compares references, so an array with equal
                            // content but a different instance is still assigned.
                            if (bayganivalueRow.image != image)
                                bayganivalueRow.image = image;
                        }

                    }
                }
                else
                {
                    if (prmLst == null)
                        prmLst = new ArrayList();
                    prmLst.Add("@Value");
                    prmLst.Add(Value ?? string.Empty);
                    prmLst.Add("@Txt");
                    prmLst.Add(Txt ?? string.Empty);
                    clsDAL._DoCommand(@"UPDATE [dbo].[BayganiValue] SET [BayganiList_ID] = " + BayganiList_ID +
                                                    ",[ChktxtBox_ID] = " + ChktxtBox_ID + 
                                                    ",[Value] = @Value" +
                                                    ",[User_ID]=" + User_ID +
                                                    ",[Txt] = @Txt" +
                                                    ",[image] =" + (image == null ? "NULL" : "@img") +
                                              " WHERE [ID]=" + ID
                                      , prmLst: prmLst);
                }
            }


        /// <summary>
        /// In memory mode, only the first live row with the given ID is deleted, and nothing
        /// happens when none matches. DataRow.Delete marks an existing row Deleted and removes a
        /// newly added row outright.
        /// </summary>
        public void DeleteBayganiValue(int ID,
                                        TaldeTor.bayganivalueDataTable dtbl= null)
            {
                if (dtbl != null)
                {
                    var query = dtbl.Where(p => p.RowState != DataRowState.Deleted
                                          );
                    var query2 = query.Where(p => p.ID ==  ID
                                           );
                    if (query2.Count() > 0)
                    {
                        query2.First().Delete();
                    }

                }
                else
                {
                    clsDAL._DoCommand("DELETE FROM BayganiValue WHERE ID= " + ID);
                }
            }

        /// <summary>
        /// Success is judged by clsDAL.err after the command. The method returns true only when err
        /// equals string.Empty.
        /// </summary>
        public bool DeleteBayganiValueByBayganiID(int Baygani_ID)
        {
            
                clsDAL._DoCommand("DELETE FROM BayganiValue WHERE BayganiList_ID= " + Baygani_ID);
                if (clsDAL.err == string.Empty)
                    return true;
                else
                    return false;
            
        }

        /// <summary>
        /// Fills the bayganivalue table of dsFennotro with every row for the given BayganiList_ID.
        /// </summary>
        public void SelectBayganiValue(TaldeTor dsFennotro,
                                int BayganiList_ID)
        {
                clsDAL._Select(dsFennotro, dsFennotro.bayganivalue.TableName,
                               "select * from bayganivalue" +
                                       " where BayganiList_ID=" + BayganiList_ID
                                      );
        }


        /// <summary>
        /// Loads all IDs in ascending order and takes the last one, which is the largest. It
        /// returns 0 when the table is empty.
        /// </summary>
        public int GetMaxID()
        {
           int  res = 0;
            LinqDataBaseDataContext kdc;
            kdc = clsDAL.SetLinqTransaction();
            var lst = kdc.bayganivalues.OrderBy(p => p.ID).Select(p => p.ID).ToList();
            if (lst.Any())
                res = lst.Last();
                return res;

        }

        /// <summary>
        /// A ChktxtBox_ID of 0 means no filter. For example, Select() returns every row, while
        /// Select(5) returns only rows whose ChktxtBox_ID is 5.
        /// </summary>
        public List<bayganivalue> Select(int ChktxtBox_ID=0)
        {
            
             LinqDataBaseDataContext kdc;
             kdc = clsDAL.SetLinqTransaction();
             var query = from p in kdc.bayganivalues where (ChktxtBox_ID == 0 ? true : p.ChktxtBox_ID == ChktxtBox_ID) select p;
            
             return query.ToList<bayganivalue>();
            
        }



    }//End Of Class 
}//End of Namespace
