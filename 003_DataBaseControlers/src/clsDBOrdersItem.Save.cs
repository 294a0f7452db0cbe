/*
 * Builds, changes, removes and reads order items through LINQ to SQL objects. Insert fills a new
 * ordersitem from plain values, storing the enums as bytes and the colour code as text, and hands
 * it to a Table or an EntitySet. Update and Delete find rows by RecordID and only change or queue
 * them in memory, so nothing reaches the database until the caller submits the data context.
 * Select reads an order's items from the database at once.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public partial class clsDBOrdersItem
    {
        /// <summary>
        /// Queues one order item in tb or, without it, adds it to es (an order's items, which sets
        /// the order). Returned so its levels and serials can be added to it.
        /// </summary>
        public ordersitem Insert(Guid RecordID, int ItemCode, string Description, double Discount, double Dues, double Price, double Tax, double Total,
            ENTypeApproved TypeApproved, int Packet, EnTypeReval ETypeReval, double Diagonal, double CoefficientDiagonal, double Length, double Width,
            double Area, double Piece, int? Code_Rang, Guid? Parent_RecordID, Table<ordersitem> tb = null, EntitySet<ordersitem> es = null)
        {
            // Values are converted on the way in: Discount goes from double to decimal,
            // TypeApproved and ETypeReval are stored as bytes through val_byteEnum, and Code_Rang
            // becomes text (12 becomes "12"), with null staying null.
            ordersitem row = new ordersitem
            {
                RecordID = RecordID,
                Code_cala = ItemCode,
                Description = Description,
                Discount = (decimal)Discount,
                Dues = Dues,
                Price = Price,
                Tax = Tax,
                Total = Total,
                TypeApproved = clsMath.val_byteEnum(TypeApproved),
                Packet = Packet,
                TypePrice = clsMath.val_byteEnum(ETypeReval),
                Diagonal = Diagonal,
                CoefficientDiagonal = CoefficientDiagonal,
                Length = Length,
                Width = Width,
                Area = Area,
                Piece = Piece,
                code_rang = Code_Rang == null ? null : Code_Rang.ToString(),
                Parent_RecordID = Parent_RecordID
            };
            // tb wins when both are given. When both are null the row is attached to nothing and
            // only the returned object holds it.
            if (tb != null)
                tb.InsertOnSubmit(row);
            else if (es != null)
                es.Add(row);
            return row;
        }

        /// <summary>
        /// Changes the item OrdersID in table or, without it, in es: only the values given (not
        /// null) are written; the item keeps its RecordID.
        /// </summary>
        public void Update(Guid OrdersID, Guid? OrderRecordID = null, Guid? RecordID = null, int? ItemCode = null, string Description = null,
            double? Discount = null, double? Dues = null, double? Price = null, double? Tax = null, double? Total = null, ENTypeApproved? TypeApproved = null,
            int? Packet = null, EnTypeReval? ETypeReval = null, double? Diagonal = null, double? CoefficientDiagonal = null, double? Length = null,
            double? Width = null, double? Area = null, double? Piece = null, int? Code_Rang = null, Guid? Parent_RecordID = null,
            Table<ordersitem> table = null, EntitySet<ordersitem> es = null)
        {
            // OrdersID is matched against the item's RecordID, not its order. When table is null,
            // es must be given because its Where is called directly.
            IEnumerable<ordersitem> rows = table != null ? table.Where(p => p.RecordID == OrdersID) : es.Where(p => p.RecordID == OrdersID);
            // ToList takes a snapshot of the matches first; setting fields on them does not change
            // the set being looped over.
            foreach (ordersitem row in rows.ToList())
            {
                // A null argument means keep the stored value. So no field, Parent_RecordID
                // included, can be cleared to null through this method.
                if (OrderRecordID != null) row.OrderRecordID = OrderRecordID.Value;
                if (ItemCode != null) row.Code_cala = ItemCode.Value;
                if (Description != null) row.Description = Description;
                if (Discount != null) row.Discount = (decimal)Discount.Value;
                if (Dues != null) row.Dues = Dues.Value;
                if (Price != null) row.Price = Price.Value;
                if (Tax != null) row.Tax = Tax.Value;
                if (Total != null) row.Total = Total.Value;
                if (TypeApproved != null) row.TypeApproved = clsMath.val_byteEnum(TypeApproved.Value);
                if (Packet != null) row.Packet = Packet.Value;
                if (ETypeReval != null) row.TypePrice = clsMath.val_byteEnum(ETypeReval.Value);
                if (Diagonal != null) row.Diagonal = Diagonal.Value;
                if (CoefficientDiagonal != null) row.CoefficientDiagonal = CoefficientDiagonal.Value;
                if (Length != null) row.Length = Length.Value;
                if (Width != null) row.Width = Width.Value;
                if (Area != null) row.Area = Area.Value;
                if (Piece != null) row.Piece = Piece.Value;
                if (Code_Rang != null) row.code_rang = Code_Rang.ToString();
                if (Parent_RecordID != null) row.Parent_RecordID = Parent_RecordID;
            }
        }

        /// <summary>
        /// Queues the delete of item RecordID in tb.
        /// </summary>
        public void Delete(Guid RecordID, Table<ordersitem> tb)
        {
            // ToList runs the lookup now; the rows leave the database only on submit, and a
            // RecordID with no row queues nothing.
            tb.DeleteAllOnSubmit(tb.Where(p => p.RecordID == RecordID).ToList());
        }

        /// <summary>
        /// The items of order OrderRecordID.
        /// </summary>
        public List<ordersitem> Select(Guid OrderRecordID, LinqDataBaseDataContext db)
        {
            // The query runs against db immediately; an order without items gives an empty list.
            return db.ordersitems.Where(p => p.OrderRecordID == OrderRecordID).ToList();
        }
    }
}
