/*
 * Bundles several separately typed objects, two lists, a description and a list of integer IDs
 * into one mutable holder. Each field is read and replaced only through a plain public property,
 * with no checks or logic of its own.
 */
namespace DataBaseControlers
{
    using System.Collections.Generic;

    /// <summary>
    /// Only crmTodo_ID starts with a value. Every other field stays null until a caller sets its
    /// property, so readers must handle null.
    /// </summary>
    public class clsChangeSave
    {
        private clsChangeSaveFactor _objChangeFactor;
        private clsChangeSaveSanad _objChangeSanad;
        private clsChangeSaveChek _objChangeChek;
        private clsChangeSaveVam _objChangeVam;
        private List<ListCode> _ListMogMahHesab;
        private List<clsChangeSaveKala> _ListKala;
        private clsCodeKF_Plight codeKF_Plight;
        private clsMandeEtebar mandeEtebar;
        private clsSafiMessage objSafiMessage;
        private string description;
        public clsChangeSaveFactor ObjChangeFactor
        {
            get { return _objChangeFactor; }
            set { _objChangeFactor = value; }
        }
        public clsChangeSaveSanad ObjChangeSanad
        {
            get { return _objChangeSanad; }
            set { _objChangeSanad = value; }
        }
        public clsChangeSaveChek ObjChangeChek
        {
            get { return _objChangeChek; }
            set { _objChangeChek = value; }
        }
        public clsChangeSaveVam objChangeVam
        {
            get { return _objChangeVam; }
            set { _objChangeVam = value; }
        }
        /// <summary>
        /// The setter stores the given list reference without copying it, so later changes the
        /// caller makes to that list show up here too.
        /// </summary>
        public List<ListCode> ListMogMahHesab
        {
            get { return _ListMogMahHesab; }
            set { _ListMogMahHesab = value; }
        }
        public List<clsChangeSaveKala> ListKala
        {
            get { return _ListKala; }
            set { _ListKala = value; }
        }
        public clsCodeKF_Plight CodeKF_Plight
        {
            get { return codeKF_Plight; }
            set { codeKF_Plight = value; }
        }
        public clsMandeEtebar MandeEtebar
        {
            get { return mandeEtebar; }
            set { mandeEtebar = value; }
        }

        public clsSafiMessage ObjSafiMessage
        {
            get { return objSafiMessage; }
            set { objSafiMessage = value; }
        }
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        #region CrmTodo
        /// <summary>
        /// Starts as an empty list so callers can add IDs at once, but the setter can still replace
        /// it with another list or with null.
        /// </summary>
        private List<int> crmTodo_ID = new List<int>();

        public List<int> CrmTodo_ID
        {
            get { return crmTodo_ID; }
            set { crmTodo_ID = value; }
        }
        #endregion
    }
}
