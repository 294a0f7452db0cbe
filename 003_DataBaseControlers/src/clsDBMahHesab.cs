/*
 * Reads and writes the mahhesab table. Insert builds SQL text, treating a null Onvan as empty and
 * doubling single quotes. select and selectCombo read through the LINQ context from
 * clsDAL.SetLinqTransaction, the latter reshaping rows into ID/Name pairs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Utilities;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.Data.Linq;


namespace DataBaseControlers
{
    public class clsDBMahHesab
    {
        public void Insert(int ID, string Onvan)
        {
            string Cmd = @"insert into mahhesab
(ID,
 Onvan
)
VALUES(" + ID + ",N'" + (Onvan ?? "").Replace("'", "''") + "')";
            clsDAL._DoCommand(Cmd);
        }


        public List<mahhesab> select()
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();

            List<mahhesab> list
                = db.mahhesabs.ToList();

            return list;
        }

        public List<ListCombo> selectCombo()
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();

            Table<mahhesab> items = db.mahhesabs;

            List<ListCombo> list
                = items
                .Select(z => new ListCombo
                {
                    ID = (int)z.ID,
                    Name = z.Onvan

                }).ToList();

            return list;
        }




    }


}
