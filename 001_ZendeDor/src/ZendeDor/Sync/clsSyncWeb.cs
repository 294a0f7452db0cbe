/*
 * Pushes pending local catalogue changes to a web store and records how far each change stream has
 * been synced. SyncWeb builds a RestAPI from the DTO credentials and walks the sync rows; for each
 * product, stock or category kind it opens a fresh SyncWeb in the objSyncWeb field and calls the
 * matching handler. Every handler checks cancellation and SerialW02, builds a payload from local
 * data, sends it in bulk and, on an HTTP 400, repairs single rejected items one by one. When the
 * bulk reply is a success or a 400, the handler advances the stored row versions; any other reply
 * leaves them as they were.
 */
using ZendeDor.Class;
using ZendeDor.Enum;
using ZendeDor.Helper.FA8;
using ZendeDor.Helper.HelperF02;
using ZendeDor.Log;
using ZendeDor.SyncF02;
using DataBaseControlers;
using DataBaseControlers.Class;
using DataBaseControlers.Class.F_LastSyncRowVersion;
using ProfitLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Utilities;
using static ZendeDor.Class.FGoldPrice;
using static ZendeDor.Class.FWebOption;
using static ZendeDor.Class.T06;

namespace ZendeDor.Sync
{
    public partial class clsSyncWeb
    {
        #region Properties
        /// <summary>
        /// Shared generator for the item IDs posted when EditCategory or DeleteCategory meets a
        /// 409; the one instance is reused, so repeated calls draw from a single sequence.
        /// </summary>
        Random random = new Random();
        private Utilities.clsFennotroLock objclsFennotroLock;
        private LinqDataBaseDataContext dbContext;
        private ClsDBLastSyncRowVersion objclsDBLastSyncRowVersion;
        /// <summary>
        /// Logger that every handler writes to, with the serialized payload on bulk failure and
        /// with the stack trace and inner exception in its catch block.
        /// </summary>
        private clsWriteLog objclsWriteLog;
        /// <summary>
        /// Built anew at the start of each SyncWeb run from the DTO credentials and handed to every
        /// per-row SyncWeb instance.
        /// </summary>
        private RestAPI RestApiClient;
        /// <summary>
        /// Points at the SyncWeb opened for the row being processed; the handlers read this field
        /// rather than taking it as a parameter, so they only work while SyncWeb's using block
        /// holds a live instance.
        /// </summary>
        private SyncWeb objSyncWeb;
        /// <summary>
        /// Credentials, store serial, category ID and user fields read by all handlers; a null
        /// value makes SyncWeb return false without doing anything.
        /// </summary>
        private SyncWebDto Dto;
        #endregion
        #region CreateObject
        /// <summary>
        /// Only stores the DTO; no client or connection is made until SyncWeb runs.
        /// </summary>
        public clsSyncWeb(SyncWebDto dto)
        {
            Dto = dto;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns false if cancellation is requested between rows, if the DTO is null, or if an
        /// exception escapes; otherwise it returns true once all rows are walked, whatever the
        /// handlers returned. ServerDate is forwarded to the handlers.
        /// </summary>
        public async Task<bool> SyncWeb(List<tbllastsyncrowversion> ListItemSync, DateTime ServerDate, BackgroundWorker backgroundWorker1)
        {
            try
            {
                Utilities.Utilities.SetLanguage();

                if (Dto != null)
                {
                    // A new client is made on each run, so a change to the DTO credentials takes
                    // effect the next time SyncWeb is called.
                    this.RestApiClient = new RestAPI(new OAuthToken(Dto.ConsumerKey, Dto.ConsumerSecret,
                        Dto.Token, Dto.TokenSecret, Dto.Url));

                    foreach (DataBaseControlers.tbllastsyncrowversion itemSync in ListItemSync)
                    {
                        // Cancellation is checked before each row; rows already handled keep their
                        // advanced row versions.
                        if (backgroundWorker1.CancellationPending)
                        {
                            return false;
                        }

                        Int64 Count = itemSync.NewRowVersion - itemSync.RowVersion;
                        int i = 0;
                        EnSyncRowVersion curentEnSyncRowVersion = (EnSyncRowVersion)itemSync.EnSyncRowVersion;
                        var NewRowVersion = itemSync.NewRowVersion;
                        var RowVersion = itemSync.RowVersion;
                        var MaxSelect = itemSync.MaxSelect;

                        // Each row gets its own SyncWeb, which is disposed when that row is done.
                        using (objSyncWeb = new SyncWeb(new ConnectionInfo(), this.RestApiClient))
                        {

                            // Each handler is given the whole ListItemSync, not only the current
                            // row, and advances the row versions of every row it covers; its bool
                            // result is discarded, so a failing handler does not stop later rows.
                            // For example, a list with a Product row and an lblInvQOr row runs
                            // AddProduct and then SetQuantity, each over both rows.
                            switch (curentEnSyncRowVersion)
                            {
                                case EnSyncRowVersion.Product:
                                    AddProduct(ListItemSync, ServerDate, backgroundWorker1);
                                    break;
                                case EnSyncRowVersion.ProductEdit:
                                    EditProduct(ListItemSync, ServerDate, backgroundWorker1);
                                    break;
                                case EnSyncRowVersion.ProductDelete:
                                    DeleteProduct(ListItemSync, ServerDate, backgroundWorker1);
                                    break;
                                case EnSyncRowVersion.lblInvQOr:
                                    SetQuantity(ListItemSync, ServerDate, backgroundWorker1);
                                    break;
                                case EnSyncRowVersion.Category:
                                    AddCategory(ListItemSync, ServerDate, backgroundWorker1);
                                    break;
                                case EnSyncRowVersion.CategoryEdit:
                                    EditCategory(ListItemSync, ServerDate, backgroundWorker1);
                                    break;
                                case EnSyncRowVersion.CategoryDelete:
                                    DeleteCategory(ListItemSync, ServerDate, backgroundWorker1);
                                    break;

                                // Kinds without a handler, ProductAll among them, are skipped;
                                // continue still leaves the using block, so that row's SyncWeb is
                                // disposed.
                                default:
                                    continue;
                            }
                        }



                    }
                    return true;

                }

                return false;
            }
            catch (Exception e)
            {
                // The handlers catch their own exceptions, so this sees failures raised outside
                // their try blocks, such as building the client or a SyncWeb; after logging, the
                // whole run reports false.
                objclsWriteLog.Log("clsSyncWeb SyncWeb", e.Message +
                    ZendeDor.Language.Message.W_04, EnTypeLog.Error,
                    ZendeDor.Language.Message.W_04, ZendeDor.Language.Message.W_04);
                return false;
            }
        }

        /// <summary>
        /// Sends new products to the web in one bulk create. On a 400 it examines each rejected
        /// item, treats a 409 as a duplicate SKU, finds the existing web product by SKU and posts a
        /// create for it. Returns true when the bulk reply is a success or a 400, after advancing
        /// the row versions.
        /// </summary>
        private bool AddProduct(List<tbllastsyncrowversion> ListItemSync, DateTime ServerDate, BackgroundWorker backgroundWorker1)
        {
            try
            {
                if (backgroundWorker1.CancellationPending)
                {
                    return false;
                }

                var oNew = new NewProductAddWeb();
                ProcessE02 newPr = new ProcessE02();


                // A zero SerialW02 ends the handler before any data is read or sent.
                if (Dto.SerialW02 == 0)
                    return false;

                Product I = new Product();

                // Product_New gives back the create payload and a quantity that is stored
                // alongside each advanced row version.
                var resultNew = oNew.Product_New(Dto.SerialW02, null);
                var listProductNew = resultNew.Item1;
                var Qty = resultNew.Item2;
                {


                    // A single bulk request carries all the new products, so one reply covers the
                    // whole set.
                    var BulkResult = objSyncWeb.NewProductToWeb(listProductNew);


                    #region WriteLog
                    if (!BulkResult.Success)
                    {
                        // The payload is serialized into the log so the rejected data can be
                        // inspected later.
                        string somevalue = Newtonsoft.Json.JsonConvert.SerializeObject(listProductNew);
                        objclsWriteLog.Log("AddProduct", BulkResult.Message +
                            ":" + somevalue, EnTypeLog.Error, Utilities.Utilities.StartTransfer + "...",
                            BulkResult.Message + ": " + somevalue);
                    }
                    #endregion WriteLog

                    // A 400 is taken as a partial failure; the per-item Success and Code on the
                    // payload's Create list tell which items were rejected.
                    if (BulkResult.Code == 400)
                    {
                        for (int i = 0; i < listProductNew.Create.Count; i++)
                        {
                            if (!listProductNew.Create[i].Success)
                            {
                                if (listProductNew.Create[i].Code == 409)
                                {
                                    var objclsGetProductW02_SKU = new clsGetProductW02_SKU();
                                    // The 409 message is expected to start with a fixed text
                                    // followed by the SKU, so removing that text and trimming
                                    // leaves the SKU to look up; a message of another shape is
                                    // used whole, trimmed, as the SKU.
                                    var strSKU = listProductNew.Create[i].Message.Replace("Codi skun-in duplikat. ", "").Trim();

                                    // A null lookup means no web product carries that SKU, and the
                                    // item is left alone.
                                    var ProductResult = objclsGetProductW02_SKU.GetProduct(strSKU, Dto);
                                    if (ProductResult != null)
                                    {
                                        // The follow-up product keeps the web product's ID but
                                        // takes its SKU and stock quantity from the rejected local
                                        // item, with manage_stock set to false.
                                        Product UpdateP = new Product();
                                        UpdateP.ID = ProductResult.ID;
                                        UpdateP.sku = listProductNew.Create[i].sku;
                                        UpdateP.stock_quantity = listProductNew.Create[i].stock_quantity;
                                        UpdateP.manage_stock = false;

                                        PostProduct PostUpdateW02 = new PostProduct();
                                        PostUpdateW02.Create(UpdateP, Dto.Language, Dto.serialUsr, Dto.DepoCodeU);


                                    }
                                }
                            }
                        }
                    }

                    // Success or a 400 both count as done: every row except ProductAll rows is
                    // advanced to its NewRowVersion with Qty, even if some items were rejected.
                    // Any other reply returns false and no row version moves.
                    if (BulkResult.Success || BulkResult.Code == 400)
                    {
                        for (int j = 0; j < ListItemSync.Count; j++)
                        {
                            if (ListItemSync[j].EnSyncRowVersion != (int)EnSyncRowVersion.ProductAll)
                            {
                                UpdateSyncRowVersion(ListItemSync[j].Id, ListItemSync[j].NewRowVersion, Qty);
                            }
                        }

                        #region WriteLog
                        string somevalue = Newtonsoft.Json.JsonConvert.SerializeObject(listProductNew);
                        objclsWriteLog.Log("AddProduct", "Sucess" + ":" + somevalue,
                            EnTypeLog.Normal, Utilities.Utilities.StartTransfer + "...",
                            "Sucess" + ": " + somevalue);
                        #endregion WriteLog

                        return true;
                    }
                    else
                        return false;
                }
            }
            catch (Exception e)
            {
                objclsWriteLog.Log("clsSyncWeb AddProduct", e.Message +
                '\n' + e.StackTrace +
                '\n' + "InnerExctption: " + e.InnerException + '\n', EnTypeLog.Error,
                ZendeDor.Language.Message.W_04, ZendeDor.Language.Message.W_04);
                return false;
            }
        }

        /// <summary>
        /// Sends edited products in one bulk update and, on a 400, repairs rejected items: 404s are
        /// deleted on the web and dropped from the payload, and 409s are re-posted against the
        /// existing web product. Row versions advance on success or 400, as in AddProduct.
        /// </summary>
        private bool EditProduct(List<tbllastsyncrowversion> ListItemSync, DateTime ServerDate, BackgroundWorker backgroundWorker1)
        {
            try
            {
                if (backgroundWorker1.CancellationPending)
                {
                    return false;
                }

                if (Dto.SerialW02 == 0)
                    return false;

                var objclsGetProductW02_SKU = new clsGetProductW02_SKU();
                ProcessE02 newPr = new ProcessE02();

                Product I = new Product();

                //گرفتن کالاهای خواستار آپدیت و ایجاد یک نمونه شی جدید
                var oEdit = new EditProduct();
                // ProductEdit yields the update payload and the quantity stored with the advanced
                // row versions.
                var resultEdit = oEdit.ProductEdit(this.Dto.SerialW02);
                var listProductEdit = resultEdit.Item1;
                var Qty = resultEdit.Item2;
                {

                    var BulkResult = objSyncWeb.EditProductWeb(listProductEdit);


                    #region WriteLog
                    if (!BulkResult.Success)
                    {
                        string somevalue = Newtonsoft.Json.JsonConvert.SerializeObject(listProductEdit);
                        objclsWriteLog.Log("EditProduct", BulkResult.Message +
                        ":" + somevalue, EnTypeLog.Error, Utilities.Utilities.StartTransfer + "...",
                            BulkResult.Message + ": " + somevalue);
                    }
                    #endregion WriteLog

                    // The per-item Code decides the repair; items with other codes stay in the
                    // payload untouched.
                    if (BulkResult.Code == 400)
                    {
                        for (int i = 0; i < listProductEdit.Update.Count; i++)
                        {
                            if (!listProductEdit.Update[i].Success)
                            {
                                // For a 404, the web product is looked up by SKU and, if found, a
                                // delete carrying its ID and name is posted; the item leaves the
                                // payload in both cases.
                                if (listProductEdit.Update[i].Code == 404)
                                {
                                    //حذف
                                    var ProductResult = objclsGetProductW02_SKU.GetProduct(listProductEdit.Update[i].sku, this.Dto);
                                    if (ProductResult != null)//delete 
                                    {
                                        Product UpdateP = new Product();
                                        UpdateP.ID = ProductResult.ID;
                                        UpdateP.name = ProductResult.name;

                                        PostProduct PostDelW02 = new PostProduct();
                                        PostDelW02.Delete(UpdateP, Dto.Language, Dto.serialUsr, Dto.DepoCodeU);
                                        // RemoveAt inside a forward loop shifts the next item into
                                        // index i, so i is stepped back after the removal and that
                                        // item is checked as well.
                                        listProductEdit.Update.RemoveAt(i);
                                    }
                                    else
                                        listProductEdit.Update.RemoveAt(i);
                                    i--;
                                }
                                else if (listProductEdit.Update[i].Code == 409)
                                {
                                    // For a 409, a web product that is found gets a create posted
                                    // with its own ID and SKU and the local stock quantity, with
                                    // stock management off.
                                    var ProductResult = objclsGetProductW02_SKU.GetProduct(listProductEdit.Update[i].sku, this.Dto);
                                    if (ProductResult != null)
                                    {
                                        Product UpdateP = new Product();
                                        UpdateP.ID = ProductResult.ID;
                                        UpdateP.sku = ProductResult.sku;
                                        UpdateP.stock_quantity = listProductEdit.Update[i].stock_quantity;
                                        UpdateP.manage_stock = false;

                                        PostProduct PostUpdateW02 = new PostProduct();
                                        PostUpdateW02.Create(UpdateP, Dto.Language, Dto.serialUsr, Dto.DepoCodeU);


                                    }
                                    else
                                    {
                                        // When no web product matches, the whole remaining update
                                        // list is sent again and BulkResult is replaced, so the
                                        // success check below uses this latest reply; the scan
                                        // then continues with the next index.
                                        BulkResult = objSyncWeb.EditProductWeb(listProductEdit);
                                    }
                                }
                            }
                        }
                    }

                    if (BulkResult.Success || BulkResult.Code == 400)
                    {
                        for (int j = 0; j < ListItemSync.Count; j++)
                        {
                            if (ListItemSync[j].EnSyncRowVersion != (int)EnSyncRowVersion.ProductAll)
                            {
                                UpdateSyncRowVersion(ListItemSync[j].Id, ListItemSync[j].NewRowVersion, Qty);
                            }
                        }

                        #region WriteLog
                        string somevalue = Newtonsoft.Json.JsonConvert.SerializeObject(listProductEdit);
                        objclsWriteLog.Log("EditProduct", "Sucess" +
                            ":" + somevalue,
                            EnTypeLog.Normal, Utilities.Utilities.StartTransfer + "...",
                            "Sucess" + ": " + somevalue);
                        #endregion WriteLog

                        return true;
                    }
                    else return false;
                }
            }
            catch (Exception e)
            {
                objclsWriteLog.Log("clsSyncWeb EditProduct", e.Message +
                '\n' + e.StackTrace +
                '\n' + "InnerExctption: " + e.InnerException + '\n', EnTypeLog.Error,
                ZendeDor.Language.Message.W_04, ZendeDor.Language.Message.W_04);
                return false;
            }
        }

        /// <summary>
        /// Sends product deletions through the combined create, update and delete endpoint. On a
        /// 400, items rejected with 404 or 401 are looked up by SKU, a direct delete is posted for
        /// any match, and the item is dropped from the payload either way. Row versions advance on
        /// success or 400.
        /// </summary>
        private bool DeleteProduct(List<tbllastsyncrowversion> ListItemSync, DateTime ServerDate, BackgroundWorker backgroundWorker1)
        {
            try
            {
                if (backgroundWorker1.CancellationPending)
                {
                    return false;
                }

                if (Dto.SerialW02 == 0)
                    return false;

                var objclsGetProductW02_SKU = new clsGetProductW02_SKU();
                ProcessE02 newPr = new ProcessE02();

                Product I = new Product();



                //گرفتن کالاهای خواستار آپدیت و ایجاد یک نمونه شی جدید
                var oDelete = new DeleteProduct();
                // ProductDelete yields the payload whose Delete list is sent, and the quantity
                // stored with the row versions.
                var resultDelete = oDelete.ProductDelete(this.Dto.SerialW02);
                var listProductDelete = resultDelete.Item1;
                var Qty = resultDelete.Item2;
                {
                    var BulkResult = objSyncWeb.CreateUpdateDeleteProductWeb(listProductDelete);


                    #region WriteLog
                    if (!BulkResult.Success)
                    {
                        string somevalue = Newtonsoft.Json.JsonConvert.SerializeObject(listProductDelete);
                        objclsWriteLog.Log("DeleteProduct",
                            BulkResult.Message + ":" + somevalue, EnTypeLog.Error, Utilities.Utilities.StartTransfer + "...",
                            BulkResult.Message + ": " + somevalue);
                    }
                    #endregion WriteLog

                    if (BulkResult.Code == 400)
                    {
                        for (int i = 0; i < listProductDelete.Delete.Count; i++)
                        {
                            if (!listProductDelete.Delete[i].Success)
                            {
                                // A 401 gets the same handling as a 404; other codes leave the
                                // item in place.
                                if (listProductDelete.Delete[i].Code == 404
                                    || listProductDelete.Delete[i].Code == 401)
                                {
                                    //حذف
                                    var ProductResult = objclsGetProductW02_SKU.GetProduct(listProductDelete.Delete[i].sku, this.Dto);
                                    if (ProductResult != null)//delete 
                                    {
                                        Product UpdateP = new Product();
                                        UpdateP.ID = ProductResult.ID;
                                        UpdateP.name = ProductResult.name;

                                        PostProduct PostDelW02 = new PostProduct();
                                        PostDelW02.Delete(UpdateP, Dto.Language, Dto.serialUsr, Dto.DepoCodeU);
                                        listProductDelete.Delete.RemoveAt(i);
                                    }
                                    else
                                        listProductDelete.Delete.RemoveAt(i);
                                }
                            }
                        }
                    }

                    // Same acceptance rule as the other product handlers: ProductAll rows are
                    // skipped and the rest are advanced.
                    if (BulkResult.Success || BulkResult.Code == 400)
                    {
                        for (int j = 0; j < ListItemSync.Count; j++)
                        {
                            if (ListItemSync[j].EnSyncRowVersion != (int)EnSyncRowVersion.ProductAll)
                            {
                                UpdateSyncRowVersion(ListItemSync[j].Id, ListItemSync[j].NewRowVersion, Qty);
                            }
                        }

                        #region WriteLog
                        string somevalue = Newtonsoft.Json.JsonConvert.SerializeObject(listProductDelete);
                        objclsWriteLog.Log("DeleteProduct", "Success" +
                            ":" + somevalue,
                            EnTypeLog.Normal, Utilities.Utilities.StartTransfer + "...",
                            "Success" + ": " + somevalue);
                        #endregion WriteLog

                        return true;
                    }
                    else
                        return false;
                }
            }
            catch (Exception e)
            {
                objclsWriteLog.Log("clsSyncWeb DeleteProduct", e.Message +
                '\n' + e.StackTrace +
                '\n' + "InnerExctption: " + e.InnerException + '\n', EnTypeLog.Error,
                ZendeDor.Language.Message.W_04, ZendeDor.Language.Message.W_04);
                return false;
            }
        }

        /// <summary>
        /// Pushes stock quantities in batches of at most 35 products per bulk call, repairs 404
        /// rejections within each batch and advances row versions after every accepted batch.
        /// Returns false if the update list is empty or a batch is neither a success nor a 400, and
        /// true once all batches are accepted.
        /// </summary>
        private bool SetQuantity(List<tbllastsyncrowversion> ListItemSync, DateTime ServerDate, BackgroundWorker backgroundWorker1)
        {
            try
            {
                if (backgroundWorker1.CancellationPending)
                {
                    return false;
                }

                if (Dto.SerialW02 == 0)
                    return false;

                var objclsGetProductW02_SKU = new clsGetProductW02_SKU();
                ProcessE02 newPr = new ProcessE02();

                // آماده سازی کالا برای ایجاد در سایت
                var oSetQty = new SetQuantityProduct();
                // SetQty yields the payload whose Update list holds all the quantity changes, and
                // the quantity stored with the row versions.
                var resultSetQty = oSetQty.SetQty(Dto.SerialW02);
                var listProductSetQty = resultSetQty.Item1;
                var Qty = resultSetQty.Item2;
                {

                    // An empty update list returns false without sending anything or touching row
                    // versions.
                    if (listProductSetQty.Update.Count > 0)
                    {
                        // lstAll keeps the full list because the payload's Update property is
                        // swapped for each batch; lstUpdate gathers the current batch.
                        var lstAll = listProductSetQty.Update;
                        var lstUpdate = new List<Product>();
                        for (int i = 0; i < lstAll.Count; i++)
                        {
                            lstUpdate.Add(lstAll[i]);
                            // A batch is sent when it reaches 35 items or at the last item. For 80
                            // items, sends happen at i + 1 = 35, 70 and 80, giving batches of 35,
                            // 35 and 10.
                            if (((i + 1) % 35 == 0 || (i + 1) == lstAll.Count)
                                && (i + 1) != 0)
                            {
                                // The payload object is reused, so each bulk call carries only the
                                // current batch.
                                listProductSetQty.Update = lstUpdate;
                                var BulkResult = objSyncWeb.CreateUpdateDeleteProductWeb(listProductSetQty);


                                #region WriteLog
                                if (!BulkResult.Success)
                                {
                                    string somevalue = Newtonsoft.Json.JsonConvert.SerializeObject(listProductSetQty);
                                    objclsWriteLog.Log("SetQuantity", BulkResult.Message
                                        + ":" + somevalue, EnTypeLog.Error, Utilities.Utilities.StartTransfer + "...",
                                        BulkResult.Message + ": " + somevalue);
                                }
                                #endregion WriteLog

                                // Repairs work on the batch list only: for a 404 the web product
                                // is looked up by SKU and deleted if found, the item is removed
                                // from the batch, and j is stepped back so the item shifted into
                                // its place is checked.
                                if (BulkResult.Code == 400)
                                {
                                    for (int j = 0; j < listProductSetQty.Update.Count; j++)
                                    {
                                        if (!listProductSetQty.Update[j].Success)
                                        {
                                            if (listProductSetQty.Update[j].Code == 404)
                                            {
                                                //حذف
                                                var ProductResult = objclsGetProductW02_SKU.GetProduct(listProductSetQty.Update[j].sku, this.Dto);
                                                if (ProductResult != null)//delete 
                                                {
                                                    Product UpdateP = new Product();
                                                    UpdateP.ID = ProductResult.ID;
                                                    UpdateP.name = ProductResult.name;

                                                    PostProduct PostDelW02 = new PostProduct();
                                                    PostDelW02.Delete(UpdateP, Dto.Language, Dto.serialUsr, Dto.DepoCodeU);
                                                    listProductSetQty.Update.RemoveAt(j);
                                                }
                                                else
                                                    listProductSetQty.Update.RemoveAt(j);
                                                j--;
                                            }
                                        }
                                    }
                                }

                                // Row versions are advanced after each accepted batch, so if a
                                // later batch fails with a non-400 reply, the method returns false
                                // while earlier batches and their row-version updates stay in
                                // place.
                                if (BulkResult.Success || BulkResult.Code == 400)
                                {
                                    for (int k = 0; k < ListItemSync.Count; k++)
                                    {
                                        if (ListItemSync[k].EnSyncRowVersion != (int)EnSyncRowVersion.ProductAll)
                                        {
                                            UpdateSyncRowVersion(ListItemSync[k].Id, ListItemSync[k].NewRowVersion, Qty);
                                        }
                                    }

                                    #region WriteLog
                                    string somevalue = Newtonsoft.Json.JsonConvert.SerializeObject(listProductSetQty);
                                    objclsWriteLog.Log("SetQuantity", "Success" +
                                        ":" + somevalue,
                                        EnTypeLog.Normal, Utilities.Utilities.StartTransfer + "...",
                                        "Success" + ": " + somevalue);
                                    #endregion WriteLog
                                    // A fresh list starts the next batch; the previous one stays
                                    // referenced by the payload until the next swap.
                                    lstUpdate = new List<Product>();
                                }
                                else
                                    return false;
                            }
                        }

                        // Reached only when every batch was accepted.
                        return true;

                    }
                    else
                        return false;
                }
            }
            catch (Exception e)
            {
                objclsWriteLog.Log("clsSyncWeb SetQuantity", e.Message + '\n' + e.StackTrace + '\n' + "InnerExctption: "
                    + e.InnerException + "", EnTypeLog.Error,
                    ZendeDor.Language.Message.W_04, ZendeDor.Language.Message.W_04);
                return false;
            }
        }

        /// <summary>
        /// Sends examination additions built from local data and filtered to the serials in the
        /// sync table's CategoryEditAll rows. The payload is sent and, once accepted, sent a second
        /// time before every row version in ListItemSync is advanced. Returns false when there is
        /// nothing to add or when the first send is neither a success nor a 400.
        /// </summary>
        private bool AddCategory(List<tbllastsyncrowversion> ListItemSync, DateTime ServerDate, BackgroundWorker backgroundWorker1)
        {
            try
            {
                if (backgroundWorker1.CancellationPending)
                {
                    return false;
                }

                if (Dto.SerialW02 == 0)
                    return false;

                ProcessE02 newPr = new ProcessE02();

                // آماده سازی کالا برای ایجاد در سایت

                tbllastsyncrowversion DefPCF = ListItemSync[0];
                var DefCaW01 = clsCategoryA.Class.F_W01.GetT06ByID.Execute(Dto.CategoryID);

                // The first sync row's company, access code and year scope the filter, so an empty
                // ListItemSync throws just above and the catch returns false. The fragment keeps
                // only rows whose A.SerialNo appears as SerialW02 in CategoryEditAll sync rows for
                // that scope; single quotes in the text values are doubled so they stay inside the
                // SQL literals, so a'b becomes a''b.
                var SerialW02CatFilter = string.Format(" AND A.SerialNo IN(SELECT t.SerialW02 FROM tbllastsyncrowversion AS t WHERE t.EnSyncRowVersion IN({0}) AND t.CompInf='{1}' AND t.AccessCode='{2}' AND t.AccountYear={3})",
                                           (int)EnSyncRowVersion.CategoryEditAll, (DefPCF.CompInf + "").Replace("'", "''"), (DefPCF.AccessCode + "").Replace("'", "''"), DefPCF.AccountYear);

                // The serial, the category read by ID and the filter go to newPr.F02; the first
                // item of its result is the payload with add and remove lists, and the second is
                // the quantity stored with the row versions.
                var resultFilter = newPr.F02(this.Dto.SerialW02, DefCaW01, SerialW02CatFilter);
                var Qty = resultFilter.Item2;
                var listProductFilter = resultFilter.Item1;

                // Nothing is sent when add is empty, and the method returns false.
                if (listProductFilter.add.Count > 0)
                {
                    var resultBulk = objSyncWeb.CreateUpdateDeleteExaminationWeb(listProductFilter);
                    if (resultBulk.Success || resultBulk.Code == 400)
                    {
                        if (listProductFilter.add.Count > 0)
                        {
                            // The same payload is sent a second time after the first send is
                            // accepted; only a failure of this second send is logged, and it does
                            // not change the true result.
                            resultBulk = objSyncWeb.CreateUpdateDeleteExaminationWeb(listProductFilter);
                            #region WriteLog
                            if (!resultBulk.Success)
                            {
                                string somevalue = Newtonsoft.Json.JsonConvert.SerializeObject(listProductFilter);
                                objclsWriteLog.Log("AddCategory", resultBulk.Message +
                                    ":" + somevalue,
                                    EnTypeLog.Error, Utilities.Utilities.StartTransfer + "...",
                                    resultBulk.Message + ": " + somevalue);
                            }
                            #endregion WriteLog
                        }

                        // Unlike the product handlers, every row is advanced here, ProductAll rows
                        // included.
                        for (int i = 0; i < ListItemSync.Count; i++)
                        {
                            UpdateSyncRowVersion(ListItemSync[i].Id, ListItemSync[i].NewRowVersion, Qty);
                        }

                        #region WriteLog
                        string somevalue1 = Newtonsoft.Json.JsonConvert.SerializeObject(listProductFilter);
                        objclsWriteLog.Log("AddCategory", "Success" +
                            ":" + somevalue1,
                            EnTypeLog.Normal, Utilities.Utilities.StartTransfer + "...",
                            "Success" + ": " + somevalue1);
                        #endregion WriteLog
                        return true;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            catch (Exception e)
            {
                objclsWriteLog.Log("clsSyncWeb AddCategory", e.Message +
                 '\n' + e.StackTrace +
                 '\n' + "InnerExctption: " + e.InnerException + '\n', EnTypeLog.Error,
                 ZendeDor.Language.Message.W_04, ZendeDor.Language.Message.W_04);
                return false;
            }
        }

        /// <summary>
        /// Builds the same filtered examination payload as AddCategory and sends it once. On a 400,
        /// each add item rejected with 409 gets a direct create posted with a random ID and the
        /// item's first examination entry. Row versions for all rows advance on success or 400.
        /// </summary>
        private bool EditCategory(List<tbllastsyncrowversion> ListItemSync, DateTime ServerDate, BackgroundWorker backgroundWorker1)
        {
            try
            {
                if (backgroundWorker1.CancellationPending)
                {
                    return false;
                }

                if (Dto.SerialW02 == 0)
                    return false;


                ProcessE02 newPr = new ProcessE02();

                // آماده سازی کالا برای ایجاد در سایت

                tbllastsyncrowversion DefPCF = ListItemSync[0];
                var DefCaW01 = clsCategoryA.Class.F_W01.GetT06ByID.Execute(Dto.CategoryID);

                var SerialW02CatFilter = string.Format(" AND A.SerialNo IN(SELECT t.SerialW02 FROM tbllastsyncrowversion AS t WHERE t.EnSyncRowVersion IN({0}) AND t.CompInf='{1}' AND t.AccessCode='{2}' AND t.AccountYear={3})",
                                           (int)EnSyncRowVersion.CategoryEditAll, (DefPCF.CompInf + "").Replace("'", "''"), (DefPCF.AccessCode + "").Replace("'", "''"), DefPCF.AccountYear);

                var resultFilter = newPr.F02(this.Dto.SerialW02, DefCaW01, SerialW02CatFilter);
                var Qty = resultFilter.Item2;
                var listProductFilter = resultFilter.Item1;

                {
                    if (listProductFilter.add.Count > 0)
                    {
                        var resultBulk = objSyncWeb.CreateUpdateDeleteExaminationWeb(listProductFilter);
                        // Only 409 rejections are repaired; other rejected items are left as they
                        // are and still count toward acceptance.
                        if (resultBulk.Code == 400)
                        {
                            for (int i = 0; i < listProductFilter.add.Count; i++)
                            {
                                if (!listProductFilter.add[i].Success)
                                {
                                    if (listProductFilter.add[i].Code == 409)
                                    {
                                        // Random.Next(1000000) gives a value from 0 to 999999; an
                                        // item whose Examination list is empty throws at index 0,
                                        // and the catch turns that into false.
                                        var ID = random.Next(1000000);
                                        PostProductExaminationItem Post = new PostProductExaminationItem();
                                        Post.Create(ID, listProductFilter.add[i].Examination[0], Dto.Language, Dto.serialUsr, Dto.DepoCodeU);
                                    }
                                }
                            }
                        }
                        // A 400 is accepted just like a success, so row versions advance even when
                        // some items were rejected.
                        if (resultBulk.Success || resultBulk.Code == 400)
                        {
                            for (int i = 0; i < ListItemSync.Count; i++)
                            {
                                UpdateSyncRowVersion(ListItemSync[i].Id, ListItemSync[i].NewRowVersion, Qty);
                            }

                            #region WriteLog
                            string somevalue1 = Newtonsoft.Json.JsonConvert.SerializeObject(listProductFilter);
                            objclsWriteLog.Log("EditCategory", "Success" + ":" + somevalue1,
                                EnTypeLog.Normal, Utilities.Utilities.StartTransfer + "...",
                                "Success" + ": " + somevalue1);
                            #endregion WriteLog
                            return true;
                        }
                        else
                            return false;
                    }
                    else
                        return false;
                }
            }
            catch (Exception e)
            {
                objclsWriteLog.Log("clsSyncWeb EditCategory", e.Message +
                             '\n' + e.StackTrace +
                             '\n' + "InnerExctption: " + e.InnerException + '\n', EnTypeLog.Error,
                             ZendeDor.Language.Message.W_04, ZendeDor.Language.Message.W_04);
                return false;
            }
        }

        /// <summary>
        /// Handles examination removals: it sends the same filtered payload when its remove list is
        /// non-empty and re-posts 409 rejections on remove items under a random ID, as EditCategory
        /// does. Once accepted, the payload is sent a second time and every row version advances.
        /// </summary>
        private bool DeleteCategory(List<tbllastsyncrowversion> ListItemSync, DateTime ServerDate, BackgroundWorker backgroundWorker1)
        {
            try
            {
                if (backgroundWorker1.CancellationPending)
                {
                    return false;
                }

                if (Dto.SerialW02 == 0)
                    return false;

                ProcessE02 newPr = new ProcessE02();

                // آماده سازی کالا برای ایجاد در سایت


                tbllastsyncrowversion DefPCF = ListItemSync[0];
                var DefCaW01 = clsCategoryA.Class.F_W01.GetT06ByID.Execute(Dto.CategoryID);

                var SerialW02CatFilter = string.Format(" AND A.SerialNo IN(SELECT t.SerialW02 FROM tbllastsyncrowversion AS t WHERE t.EnSyncRowVersion IN({0}) AND t.CompInf='{1}' AND t.AccessCode='{2}' AND t.AccountYear={3})",
                                           (int)EnSyncRowVersion.CategoryEditAll, (DefPCF.CompInf + "").Replace("'", "''"), (DefPCF.AccessCode + "").Replace("'", "''"), DefPCF.AccountYear);

                var resultFilter = newPr.F02(this.Dto.SerialW02, DefCaW01, SerialW02CatFilter);
                var Qty = resultFilter.Item2;
                var listProductFilter = resultFilter.Item1;
                {
                    // An empty remove list returns false without sending anything.
                    if (listProductFilter.remove.Count > 0)
                    {
                        var resultBulk = objSyncWeb.CreateUpdateDeleteExaminationWeb(listProductFilter);
                        if (resultBulk.Code == 400)
                        {
                            for (int i = 0; i < listProductFilter.remove.Count; i++)
                            {
                                if (!listProductFilter.remove[i].Success)
                                {
                                    if (listProductFilter.remove[i].Code == 409)
                                    {
                                        var ID = random.Next(1000000);
                                        PostProductExaminationItem Post = new PostProductExaminationItem();
                                        Post.Create(ID, listProductFilter.remove[i].Examination[0], Dto.Language, Dto.serialUsr, Dto.DepoCodeU);
                                    }
                                }
                            }
                        }

                        if (resultBulk.Success || resultBulk.Code == 400)
                        {
                            if (listProductFilter.remove.Count > 0)
                            {
                                // The repeat send only logs on failure; the method still returns
                                // true and advances all row versions.
                                resultBulk = objSyncWeb.CreateUpdateDeleteExaminationWeb(listProductFilter);
                                #region WriteLog
                                if (!resultBulk.Success)
                                {
                                    string somevalue = Newtonsoft.Json.JsonConvert.SerializeObject(listProductFilter);
                                    objclsWriteLog.Log("DeleteCategory", resultBulk.Message + ":" + somevalue,
                                        EnTypeLog.Error, Utilities.Utilities.StartTransfer + "...",
                                        resultBulk.Message + ": " + somevalue);
                                }

                                #endregion WriteLog
                            }

                            for (int i = 0; i < ListItemSync.Count; i++)
                            {
                                UpdateSyncRowVersion(ListItemSync[i].Id, ListItemSync[i].NewRowVersion, Qty);
                            }

                            #region WriteLog
                            string somevalue1 = Newtonsoft.Json.JsonConvert.SerializeObject(listProductFilter);
                            objclsWriteLog.Log("DeleteCategory", "Success" +
                                ":" + somevalue1,
                                EnTypeLog.Normal, Utilities.Utilities.StartTransfer + "...",
                                "Success" + ": " + somevalue1);
                            #endregion WriteLog
                            return true;
                        }
                        else
                            return false;

                    }
                    else
                        return false;
                }
            }
            catch (Exception e)
            {
                objclsWriteLog.Log("clsSyncWeb DeleteCategory", e.Message +
                '\n' + e.StackTrace +
                '\n' + "InnerExctption: " + e.InnerException + '\n',
                EnTypeLog.Error,
                ZendeDor.Language.Message.W_04, ZendeDor.Language.Message.W_04);
                return false;
            }
        }

        /// <summary>
        /// Finds the first sync row of the given kind, sets its RowVersion and ModifiedDate and
        /// submits; nothing happens if no row matches. With several rows of one kind, for example
        /// per company or year, only the first one found is changed.
        /// </summary>
        private void UpdateSyncRowVersion(DateTime CurrentDate, EnSyncRowVersion curentEnSyncRowVersion, long NewRowVersion)
        {
            var singleMDSchedule = (from t0 in dbContext.tbllastsyncrowversions
                                    where t0.EnSyncRowVersion == (int)curentEnSyncRowVersion
                                    select t0).FirstOrDefault();

            if (singleMDSchedule != null)
            {
                singleMDSchedule.RowVersion = NewRowVersion;
                singleMDSchedule.ModifiedDate = CurrentDate;
                dbContext.SubmitChanges();

            }
        }
        #endregion

    }
}
