/*
 * Header for a sale document: a selection flag, ID, DocNo, Date, San_no, and a list of
 * clsViewSaveSanadSaleAssistantDetail rows. All members are plain properties.
 */
using System.Collections.Generic;

namespace DataBaseControlers
{
    public class clsViewSaveSanadSaleAssistant
    {
        private bool selected = false;
        public bool Selected
        {
            get { return selected; }
            set { selected = value; }
        }
        /// <summary>
        /// No initializer, so the list is null until a caller assigns one. Adding rows before that
        /// would throw.
        /// </summary>
        private List<clsViewSaveSanadSaleAssistantDetail> lstSanadSaleAssistantDetail;
        public List<clsViewSaveSanadSaleAssistantDetail> LstSanadSaleAssistantDetail
        {
            get { return lstSanadSaleAssistantDetail; }
            set { lstSanadSaleAssistantDetail = value; }
        }

        private long id = 0;
        public long ID
        {
            get { return id; }
            set { id = value; }
        }

        private decimal docNo = 0;
        public decimal DocNo
        {
            get { return docNo; }
            set { docNo = value; }
        }

        private string date = "";
        public string Date
        {
            get { return date; }
            set { date = value; }
        }


        /// <summary>
        /// Starts at 0, not null, so a null here means a caller set it explicitly.
        /// </summary>
        private decimal? san_no = 0;
        public decimal? San_no
        {
            get { return san_no; }
            set { san_no = value; }
        }


    }
}
