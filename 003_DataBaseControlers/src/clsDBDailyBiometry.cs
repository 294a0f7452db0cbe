/*
 * Builds an editable, bindable list of daily fish-biometry rows and writes it back as a pair of
 * linked factors. Each list item wraps one BFactor row in a "Masraf" DstFactor (the source,
 * holding the earlier weight code) and one in a "Tolid" DstFactor (the destination, holding pool,
 * fish, pursuit code and count). The constructor loads saved factors for the date, period and
 * pool, or sets up default headers when there are none. It then adds rows for pool fish counts not
 * yet covered, sorts the rows and fills in the food used in the period. InsertItem and RemoveItem
 * keep both datasets in step with the list. SubmitChanges drops rows without a new weight and
 * saves the Masraf factor before the Tolid factor; the item classes work out total weight, growth
 * and food conversion from the row data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Utilities;
using System.Transactions;
using System.Data;
using System.Data.SqlClient;


namespace DataBaseControlers
{
    /// <summary>
    /// Has no members of its own and serves only to group the nested list and item types.
    /// </summary>
    public class clsDBDailyBiometry
    {

        #region ListClases

        /// <summary>
        /// The list keeps every item's two BFactor rows in the two datasets. Destination rows get a
        /// running radif, and source rows point to their destination through parent_radif.
        /// </summary>
        public class DailyBiometryPropertiesList : BindingList<DailyBiometryPropertiesSet>
        {
            /// <summary>
            /// List-level version of the item's changing event. The list raises it with itself as
            /// sender, so one subscriber can check value changes on every row.
            /// </summary>
            public delegate void PropertyChangingEventHandlerHasValue(object sender, PropertyChangingEventArgsHasValue<DailyBiometryPropertiesSet.PropertiesName> e);
            public event PropertyChangingEventHandlerHasValue PropertyChangingHasValue;

            /// <summary>
            /// Set in the constructor and used for first-factor-date and pool-count queries, both
            /// in the constructor and in InsertNew.
            /// </summary>
            private LinqDataBaseDataContext linqDataBase;
            /// <summary>
            /// Source side of every pair: a source row's parent_radif must equal the radif of its
            /// Tolid row, and the constructor relies on Single finding exactly one match.
            /// </summary>
            private DstFactor dstFactorMasraf = new DstFactor();
            /// <summary>
            /// Destination side: the fish, pool, pursuit code and count shown by each item are read
            /// from rows in this dataset.
            /// </summary>
            private DstFactor dstFactorTolid = new DstFactor();
            private user user;
            private List<ViewKalaCodeMojodiWithDate> lstKala = new List<ViewKalaCodeMojodiWithDate>();
            /// <summary>
            /// Title used when setting Masraf defaults, deleting Masraf rows and saving the Masraf
            /// factor. It is copied from the constructor's ref argument.
            /// </summary>
            private stTitle sTitleMasraf = new stTitle();
            private stTitle sTitleTolid = new stTitle();
            private Utilities.stHelpMe _HelpMe = new Utilities.stHelpMe();
            private clsChangeSave objChangeSaveMasraf = new clsChangeSave();
            private clsChangeSave objChangeSaveTolid = new clsChangeSave();
            /// <summary>
            /// Becomes true when an item's Weight changes or a changing event passes through the
            /// list. Nothing shown resets it.
            /// </summary>
            private bool hasChange = false;
            /// <summary>
            /// While this is false, InsertItem attaches event handlers but appends no dataset rows.
            /// The constructor clears it for items whose rows were already loaded, and sets it back
            /// after each Add.
            /// </summary>
            private bool addToBFactor = true;
            private string _date = "";

            /// <summary>
            /// The order of steps matters. Header rows are created before factors load, saved pairs
            /// are wrapped before new rows are worked out so their counts can be subtracted, and
            /// items are sorted before Add so radif follows the sorted order.
            /// </summary>
            public DailyBiometryPropertiesList(Utilities.EnCalendarType CalendarType,
                string transferDate,
                long periodID,
                decimal pPoolFish,
                user currentUser,
                ref stTitle stTitleMasraf,
                ref stTitle stTitleTolid)
            {
                // Data context passed to the fishery queries below and in InsertNew.
                this.linqDataBase = clsDAL.SetLinqTransaction(null, null, "");
                _date = transferDate;
                Period_ID = periodID;
                poolFish = pPoolFish;
                user = currentUser;
                this.sTitleMasraf = stTitleMasraf;
                this.sTitleTolid = stTitleTolid;

                this.ClearItems();

                // Runs before LoadDstFactors so that both HFactor tables have a Rows[0] even when
                // nothing is loaded into them.
                fetchHeader();
                LoadDstFactors();

                List<DailyBiometryPropertiesSet> pChangedCollection = new List<DailyBiometryPropertiesSet>();
                DailyBiometryPropertiesSet dailyBiometryPropertiesSet;

                string fDate = "";

                // Saved source rows exist only when LoadDstFactors found both a Masraf factor and
                // its linked Tolid factor. Otherwise the Masraf dataset is replaced and this count
                // is zero.
                if (dstFactorMasraf.BFactor.Rows.Count > 0)
                {
                    foreach (DstFactor.BFactorRow masrafBFactorRow in dstFactorMasraf.BFactor.Rows)
                    {
                        // _ann holds the pool code as text, so it is parsed back to decimal. The
                        // returned date becomes the item's LastOccurrenceDate, which is the start
                        // of its food window.
                        fDate = clsDBFishery.GetFirstFactorDate(decimal.Parse(masrafBFactorRow._ann), 0, masrafBFactorRow.IDLevelAfloat, periodID, masrafBFactorRow.codeKala2Factor, masrafBFactorRow.codeKalaFactor, linqDataBase);

                        // Pairs each saved source row with the Tolid row whose radif equals its
                        // parent_radif. Single throws when there are zero or several matches.
                        // isNew is false, so the constructor later adds the item without appending
                        // rows again.
                        dailyBiometryPropertiesSet = new DailyBiometryPropertiesSet(fDate, masrafBFactorRow, dstFactorTolid.BFactor.Single(s => s.radif == masrafBFactorRow.parent_radif), user, false);
                        pChangedCollection.Add(dailyBiometryPropertiesSet);
                    }
                }
                else
                {
                    // No saved biometry for this date: both datasets get default values under one
                    // new sh_ttl, one above the current maximum, so the two factors stay linked.
                    clsDBFactorChane objFactorChange = new clsDBFactorChane();
                    int newSh_TTL = objFactorChange.GetMaxShTTL() + 1;

                    clsDBFactor objFactor = new clsDBFactor();
                    objFactor.SetDefaultValue(
                        CalendarType,
                        dstFactorTolid,
                        sTitleTolid,
                        sTitleTolid,
                        FormState.New,
                        user,
                        newSh_TTL,
                        ENSetDefaultMode.Tolid);
                    // The Masraf defaults use the same newSh_TTL as the Tolid defaults.
                    // SubmitChanges only creates a fresh sh_ttl when the Tolid header still has
                    // zero.
                    objFactor.SetDefaultValue(
                          CalendarType,
                          dstFactorMasraf,
                          sTitleMasraf,
                          sTitleMasraf,
                          FormState.New,
                          user,
                          newSh_TTL,
                          ENSetDefaultMode.Masraf);

                    (dstFactorTolid.HFactor.Rows[0] as DstFactor.HFactorRow).ID_Level2 = (int)Period_ID;
                    (dstFactorMasraf.HFactor.Rows[0] as DstFactor.HFactorRow).ID_Level2 = (int)Period_ID;

                    (dstFactorMasraf.HFactor.Rows[0] as DstFactor.HFactorRow).date = (dstFactorTolid.HFactor.Rows[0] as DstFactor.HFactorRow).date = _date;
                }


                // Pool fish records for the date and pool, limited to this period. Each record
                // becomes a candidate row keyed by fish code, weight code, pool and pursuit code.
                List<clsDBFishery.PoolProperties> poolFishs = clsDBFishery.GetPoolFishCount(_date, poolFish, linqDataBase).Where(w => w.Period == Period_ID).ToList();


                // The weight table maps a code_rang to its gram value. First throws if a pool
                // record carries a code that is not in the table.
                clsDBRang objRang = new clsDBRang();
                List<rang> lstRang = objRang.GetRang();
                foreach (clsDBFishery.PoolProperties poolFishCountItem in poolFishs)
                {
                    // Average weight in grams for this record's code. Saved rows are matched
                    // against it through their destination weight.
                    double currentWeight = lstRang.First(f => f.code_rang == poolFishCountItem.code_rang).value;

                    // Total FishCount of rows already in the collection with the same fish,
                    // weight, pool and pursuit code. It stays 0 when no such row exists.
                    double prewBiometryFishCount = 0;
                    if (pChangedCollection.Any(a => (Decimal)a.Fish_ID == poolFishCountItem.code_cala
                        && a.Weight == currentWeight
                        && (Decimal)a.Pool_ID == poolFishCountItem.PoolCode
                        && a.PursuitCode_ID == poolFishCountItem.PursuitCode))
                    {
                        prewBiometryFishCount = pChangedCollection.Where(w => (Decimal)w.Fish_ID == poolFishCountItem.code_cala
                        && w.Weight == currentWeight
                        && (Decimal)w.Pool_ID == poolFishCountItem.PoolCode
                        && w.PursuitCode_ID == poolFishCountItem.PursuitCode).Sum(s => s.FishCount);
                    }
                    // Adds only the uncovered part of a pool count. For example, RemainCount 500
                    // with 300 already saved gives a new row of 200. With 300 saved, nothing is
                    // added. With none saved, the full RemainCount is used, even when it is zero.
                    if (prewBiometryFishCount == 0 || poolFishCountItem.RemainCount - prewBiometryFishCount > 0)
                    {
                        // The destination row gets no codeKala2Factor here. SubmitChanges fills it
                        // from the Weight the user enters. BeginEdit is called on the
                        // still-detached row.
                        DstFactor.BFactorRow BFactorRow_tolid = dstFactorTolid.BFactor.NewBFactorRow();
                        BFactorRow_tolid.codeKalaFactor = decimal.ToInt32(poolFishCountItem.code_cala);
                        BFactorRow_tolid._ann = "" + poolFishCountItem.PoolCode;
                        BFactorRow_tolid.IDLevelAfloat = (int)poolFishCountItem.PursuitCode;
                        BFactorRow_tolid.tedadFactor = poolFishCountItem.RemainCount - prewBiometryFishCount;
                        BFactorRow_tolid.BeginEdit();

                        // The source row carries the pool record's weight code, so the item's
                        // PreBiometryWeight resolves to the current average weight.
                        DstFactor.BFactorRow BFactorRow_masraf = dstFactorMasraf.BFactor.NewBFactorRow();
                        BFactorRow_masraf.codeKalaFactor = decimal.ToInt32(poolFishCountItem.code_cala);
                        BFactorRow_masraf.codeKala2Factor = poolFishCountItem.code_rang;
                        BFactorRow_masraf._ann = "" + poolFishCountItem.PoolCode;
                        BFactorRow_masraf.IDLevelAfloat = (int)poolFishCountItem.PursuitCode;
                        BFactorRow_masraf.tedadFactor = poolFishCountItem.RemainCount - prewBiometryFishCount;
                        BFactorRow_masraf.BeginEdit();

                        // New items default to isNew = true, so Add below runs them through
                        // InsertItem's radif numbering and dataset append.
                        dailyBiometryPropertiesSet = new DailyBiometryPropertiesSet(_date, BFactorRow_masraf, BFactorRow_tolid, user);
                        dailyBiometryPropertiesSet.LastOccurrenceDate = poolFishCountItem.LastEntryDate;

                        pChangedCollection.Add(dailyBiometryPropertiesSet);
                    }
                }

                // Sorts by pursuit code, then pool, then fish, so the grid order and the radif
                // numbers given in InsertItem follow this order.
                pChangedCollection = pChangedCollection.OrderBy(tblDailyBiometryPropertiesSet => tblDailyBiometryPropertiesSet.PursuitCode_ID).
                    ThenBy(tblDailyBiometryPropertiesSet => tblDailyBiometryPropertiesSet.Pool_ID).
                    ThenBy(tblDailyBiometryPropertiesSet => tblDailyBiometryPropertiesSet.Fish_ID).ToList();

                foreach (DailyBiometryPropertiesSet item in pChangedCollection)
                {
                    // Saved items already have their rows in the datasets, so the flag is cleared
                    // just for their Add and set again afterwards.
                    if (!item.IsNew) addToBFactor = false;
                    Add(item);
                    addToBFactor = true;
                }
                // For each row, sums the food factors between its LastOccurrenceDate and the list
                // date into PeriodFoodsWeight. FoodConvertionCoefficient uses that sum.
                foreach (DailyBiometryPropertiesSet item in this.Items)
                {
                    string lastOccurrenceDate = item.LastOccurrenceDate;
                    List<factor> factors;

                    // Factors are filtered by pursuit code, period and the earlier weight code,
                    // passed as text. The query below narrows them to this pool.
                    factors = clsDBFishery.GetFactors(null, lastOccurrenceDate, _date, 0, 0, item.PursuitCode_ID, Period_ID, item.PreBiometryWeight_ID.ToString());

                    List<cnftitle> cnftitles = clsDBFishery.GetCnftitles();

                    DailyBiometryFoodsPropertiesList FoodPropertiesList = new DailyBiometryFoodsPropertiesList();

                    // Keeps only factors whose title has the compared type and whose other,
                    // ID_Level1 and ID_Level2 equal this item's pool, pursuit code and the list
                    // period.
                    var foodPropertiesSets = (from tblFactor in factors
                                                                                           join tblCnftitles in cnftitles on tblFactor.kh_for equals tblCnftitles.TitleCode
                                                                                           select new { tblFactor, tblCnftitles }).Where(a => (a.tblCnftitles.Type == clsMath.val_byteEnum(EnTitleType.غذادهی))
                                                         && a.tblFactor.other == item.Pool_ID
                                                         && a.tblFactor.ID_Level1 == item.PursuitCode_ID
                                                         && a.tblFactor.ID_Level2 == Period_ID).Select(a => new { anbar = a.tblFactor.anbar, code_cala = a.tblFactor.code_cala, tedad = a.tblFactor.tedad, Type = a.tblCnftitles.Type });
                    // Each matching factor's tedad becomes one food entry's Weight. Building each
                    // entry rebuilds the shared food-name dictionary.
                    foreach (var f in foodPropertiesSets)
                    {
                        DailyBiometryFoodsPropertiesSet FoodPropertiesSet = new DailyBiometryFoodsPropertiesSet();
                        FoodPropertiesSet.code_cala = f.code_cala;
                        FoodPropertiesSet.Weight = (double)f.tedad;
                        FoodPropertiesList.Add(FoodPropertiesSet);
                    }

                    // محاسبت خوراک مصرفی در دوره جاری
                    if (FoodPropertiesList.Count > 0)
                        item.PeriodFoodsWeight = FoodPropertiesList.Sum(s => s.Weight);
                }
            }

            public string Date { get { return _date; } }
            public long Period_ID { get; set; }
            public decimal poolFish { get; set; }

            /// <summary>
            /// Used when a bound control calls AddNew. It supplies an item with two blank detached
            /// rows, which InsertItem then numbers and appends.
            /// </summary>
            protected override void OnAddingNew(AddingNewEventArgs e)
            {
                DstFactor.BFactorRow BFactorRow_tolid = dstFactorTolid.BFactor.NewBFactorRow();
                BFactorRow_tolid.BeginEdit();


                DstFactor.BFactorRow BFactorRow_masraf = dstFactorMasraf.BFactor.NewBFactorRow();
                BFactorRow_masraf.BeginEdit();

                e.NewObject = new DailyBiometryPropertiesSet(_date, BFactorRow_masraf, BFactorRow_tolid, user);
                base.OnAddingNew(e);
            }

            /// <summary>
            /// Every path through Add, AddNew or InsertNew ends here, so this is where pairs get
            /// their radif and their link. The destination must be numbered first because the
            /// source copies its radif.
            /// </summary>
            protected override void InsertItem(int index, DailyBiometryPropertiesSet item)
            {
                if (addToBFactor)
                {
                    DstFactor.BFactorRow BFactorRow = item.GetDestination();
                    // The next radif is one above the current maximum, or 1 on an empty table. For
                    // example, Tolid radifs 1, 2 and 5 give 6.
                    BFactorRow.radif = dstFactorTolid.BFactor.Rows.Count > 0 ? dstFactorTolid.BFactor.Max(m => m.radif) + 1 : 1;
                    dstFactorTolid.BFactor.AddBFactorRow(BFactorRow);

                    BFactorRow = item.GetSource();
                    BFactorRow.radif = dstFactorMasraf.BFactor.Rows.Count > 0 ? dstFactorMasraf.BFactor.Max(m => m.radif) + 1 : 1;
                    // Links the source row to the destination radif just assigned. RemoveItem and
                    // the constructor's Single lookup depend on this link.
                    BFactorRow.parent_radif = ((DstFactor.BFactorRow)item.GetDestination()).radif;
                    dstFactorMasraf.BFactor.AddBFactorRow(BFactorRow);
                }
                // Weight changes on the item set hasChange through item_PropertyChanged.
                item.PropertyChanged += new PropertyChangedEventHandler(item_PropertyChanged);

                // Removing the handler before adding it keeps one subscription even if the same
                // item is inserted again.
                item.PropertyChangingHasValue -= new DailyBiometryPropertiesSet.PropertyChangingEventHandlerHasValue(item_PropertyChangingHasValue);
                item.PropertyChangingHasValue += new DailyBiometryPropertiesSet.PropertyChangingEventHandlerHasValue(item_PropertyChangingHasValue);

                base.InsertItem(index, item);
            }

            /// <summary>
            /// Deletes the item's Tolid row and then its Masraf row. Each is also passed to
            /// DeleteInDataSet with its title code and radif, and the loop renumbers parent_radif
            /// on the remaining Masraf rows.
            /// </summary>
            protected override void RemoveItem(int index)
            {
                int tadframRadif;

                DstFactor.BFactorRow BFactorRow_tolid = this.Items[index].GetDestination();
                tadframRadif = BFactorRow_tolid.radif;
                BFactorRow_tolid.Delete();

                clsDBFactor objFactor = new clsDBFactor();
                objFactor.DeleteInDataSet(dstFactorTolid, sTitleTolid.Code, tadframRadif);

                DstFactor.BFactorRow BFactorRow_masraf = this.Items[index].GetSource();
                tadframRadif = BFactorRow_masraf.radif;
                BFactorRow_masraf.Delete();

                objFactor = new clsDBFactor();
                objFactor.DeleteInDataSet(dstFactorMasraf, sTitleMasraf.Code, tadframRadif);

                // Starting at the removed source radif, sets each row's parent_radif to its
                // position plus one. For example, with 4 rows and radif 2, the rows at indexes 3,
                // 2 and 1 get 4, 3 and 2.
                for (int i = dstFactorMasraf.BFactor.Rows.Count; i >= tadframRadif; )
                {
                    (dstFactorMasraf.BFactor.Rows[--i] as DstFactor.BFactorRow).parent_radif = i + 1;
                }

                base.RemoveItem(index);
            }

            /// <summary>
            /// Both PropertiesName enums name their member Weight, so this string also matches the
            /// biometry item's own Weight notification.
            /// </summary>
            private void item_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                if (e.PropertyName == DailyBiometryFoodsPropertiesSet.PropertiesName.Weight.ToString())
                {
                    hasChange = true;
                }
            }

            /// <summary>
            /// With a list subscriber, that subscriber decides the final value and any error
            /// through the shared event args. Without one, the new value is accepted as-is. Either
            /// way the list is marked changed, even if the value is then rejected.
            /// </summary>
            private void item_PropertyChangingHasValue(object sender, PropertyChangingEventArgsHasValue<DailyBiometryPropertiesSet.PropertiesName> e)
            {
                if (PropertyChangingHasValue != null)
                {
                    this.PropertyChangingHasValue(this, e);
                }
                else
                {
                    e.FinalValue = e.NewValue;
                    e.ErrorMessage = null;
                }

                hasChange = true;
            }

            /// <summary>
            /// Removes rows with no new weight, resolves weight codes, and then either deletes the
            /// saved factor (when no rows remain) or saves Masraf and then Tolid. errorMessage
            /// always comes back empty, and the result is the last reVal.
            /// </summary>
            public bool SubmitChanges(EnCalendarType CalendarType, ref string errorMessage)
            {
                EventTypes eventType = EventTypes.ثبت_بیومتری;
                long masEventNo = clsDAL.GetEvent(eventType, user.ID);
                int shTtl = 0;

                // A zero sh_ttl means no number has been given yet. One above the current maximum
                // is written to both headers so the two factors share it.
                if ((dstFactorTolid.HFactor.Rows[0] as DstFactor.HFactorRow).sh_ttl == 0)
                {
                    clsDBFactorChane objFactorChange = new clsDBFactorChane();
                    shTtl = objFactorChange.GetMaxShTTL() + 1;
                    (dstFactorTolid.HFactor.Rows[0] as DstFactor.HFactorRow).sh_ttl = shTtl;
                    (dstFactorMasraf.HFactor.Rows[0] as DstFactor.HFactorRow).sh_ttl = shTtl;
                }
                else
                {
                    shTtl = (dstFactorTolid.HFactor.Rows[0] as DstFactor.HFactorRow).sh_ttl;
                }

                clsDBFactor objFactor = new clsDBFactor();
                int factor = 0;
                int title = 0;

                bool reVal = true;

                // Goes backwards so RemoveAt does not shift indexes still to be visited. Each
                // RemoveAt goes through RemoveItem, which deletes that pair's dataset rows.
                for (int i = this.Items.Count - 1; i >= 0; i--)
                {
                    // A weight of zero or less, or one equal to the earlier weight, is not treated
                    // as a biometry result, and the row is dropped.
                    if (this.Items[i].Weight <= 0 || this.Items[i].Weight == this.Items[i].PreBiometryWeight)
                        this.RemoveAt(i);
                    else
                    {
                        clsDBRang objRang = new clsDBRang();
                        // Turns the entered gram weight into a weight code, creating the code if
                        // it is missing, and stores it on the destination row as the new weight.
                        this.Items[i].GetDestination().codeKala2Factor = objRang.GetRangOfValue_CreateIfNotExist(this.Items[i].Weight, user.ID).code_rang;
                    }
                }

                // No source rows are left: if a saved factor exists and has a deleted row, the
                // whole Masraf factor is deleted once using its header values. With nothing saved,
                // nothing is written.
                if (dstFactorMasraf.BFactor.Rows.Count == 0)
                {
                    if (dstFactorMasraf.factor.Rows.Count > 0)
                    {
                        foreach (System.Data.DataRow item in dstFactorMasraf.factor.Rows)
                        {
                            if (item.RowState == System.Data.DataRowState.Deleted)
                            {
                                objFactor.DeleteFactor(
                                  masEventNo,
                                 Utilities.clsMath.val_int((dstFactorMasraf.FactorHeader.Rows[0] as DstFactor.FactorHeaderRow)
                                .kh_for),
                                                 Utilities.clsMath.val_int((dstFactorMasraf.FactorHeader.Rows[0] as DstFactor.FactorHeaderRow)
                                .factor),
                                                 (dstFactorMasraf.FactorHeader.Rows[0] as DstFactor.FactorHeaderRow)
                                .sh_ttl,
                                 sTitleMasraf.Vo_kh,
                                null
                                                 );
                                // One DeleteFactor call covers the whole factor, so the loop stops
                                // at the first deleted row.
                                break;
                            }
                        }
                    }


                }
                else
                {
                    // The title code and factor number come from the Tolid side. The factor number
                    // is passed by ref to the Masraf transaction and later given to Update.
                    factor = (dstFactorTolid.HFactor.Rows[0] as DstFactor.HFactorRow).factor;
                    title = sTitleTolid.Code;

                    // The last argument tells sabt_fac whether a saved factor already exists.
                    objFactor.sabt_fac(dstFactorMasraf, sTitleMasraf, user, (dstFactorMasraf.factor.Rows.Count > 0), masEventNo);

                    clsChangeSave objChangeSave = new clsChangeSave();
                    clsDBTransaction objTran = new clsDBTransaction();
                    // The Masraf transaction runs first. The Tolid one runs only if this succeeds.
                    reVal = objTran.Insert_Tran_Factor(
                        CalendarType,
                        ref masEventNo,
                        eventType,
                        dstFactorMasraf,
                        ref objChangeSave,
                        ref shTtl,
                        title,
                        ref factor,
                        user.ID,
                        true,
                        null,
                        null
                        );

                    // The Tolid transaction gets title 0 and its own factor variable.
                    // objChangeSave is shared with the Masraf call and is checked afterwards.
                    if (reVal)
                    {
                        objFactor.sabt_fac(dstFactorTolid, sTitleTolid, user, (dstFactorTolid.factor.Rows.Count > 0), masEventNo);
                        int newFactor = 0;
                        reVal = objTran.Insert_Tran_Factor(
                            CalendarType,
                            ref masEventNo,
                            eventType,
                            dstFactorTolid,
                            ref objChangeSave,
                            ref shTtl,
                            0,
                            ref newFactor,
                            user.ID,
                            false,
                            null,
                            null
                            );

                        // When the change record shows the factor number changed, Update is called
                        // on the first factor with the new number in one positional argument and
                        // every other optional field null.
                        if (!(objChangeSave.ObjChangeFactor.OldFactor == objChangeSave.ObjChangeFactor.NewFactor))
                            objFactor.Update(
                                title,
                                factor,
                                masEventNo,
                                -1,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                objChangeSave.ObjChangeFactor.NewFactor,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null,
                                null);
                    }
                }

                // Callers only get this empty string. Failure shows up only as a false return.
                errorMessage = "";

                if (reVal) return true;
                else return false;
            }

            /// <summary>
            /// Reports whether any weight change passed through the list since construction.
            /// </summary>
            public bool HasChange()
            {
                return hasChange;
            }

            /// <summary>
            /// Adds one pair by hand. The source carries sourceWeightID as its weight code and the
            /// destination carries the fish, pool, pursuit code and count; Add then numbers and
            /// appends both rows.
            /// </summary>
            public void InsertNew(int pursuitCode, int poolID, int fishID, double fishCount, int sourceWeightID, double destinationWeight)
            {
                DstFactor.BFactorRow BFactorRow_tolid = dstFactorTolid.BFactor.NewBFactorRow();
                BFactorRow_tolid.codeKalaFactor = fishID;
                BFactorRow_tolid._ann = "" + (poolID);
                BFactorRow_tolid.IDLevelAfloat = pursuitCode;
                BFactorRow_tolid.tedadFactor = fishCount;
                BFactorRow_tolid.BeginEdit();


                DstFactor.BFactorRow BFactorRow_masraf = dstFactorMasraf.BFactor.NewBFactorRow();
                BFactorRow_masraf.codeKalaFactor = fishID;
                BFactorRow_masraf.codeKala2Factor = sourceWeightID.ToString();
                BFactorRow_masraf._ann = "" + (poolID);
                BFactorRow_masraf.IDLevelAfloat = pursuitCode;
                BFactorRow_masraf.tedadFactor = fishCount;
                BFactorRow_masraf.BeginEdit();

                DailyBiometryPropertiesSet item = new DailyBiometryPropertiesSet(_date, BFactorRow_masraf, BFactorRow_tolid, user);
                // Set before Add, so no changing handler is attached yet and the value is stored
                // as given.
                item.Weight = destinationWeight;

                // LastOccurrenceDate is the first matching pool record's LastEntryDate for this
                // period, pursuit code, fish and weight code. It is empty when none matches.
                List<clsDBFishery.PoolProperties> pools = clsDBFishery.GetPoolFishCount(_date, poolID, linqDataBase).Where(w => w.Period == Period_ID && w.PursuitCode == pursuitCode && w.code_cala == fishID && w.code_rang == sourceWeightID.ToString()).ToList();
                item.LastOccurrenceDate = pools.Any() ? pools.First().LastEntryDate : "";

                this.Add(item);
            }

            /// <summary>
            /// Looks up the first Masraf factor row for this pool, pursuit code, period and weight
            /// text and returns its RowState. Added is returned when no such row exists.
            /// </summary>
            public DataRowState GetState(decimal poolID, long periodID, long PursuitCodeID, string weight)
            {
                if (dstFactorMasraf.factor.Any(a => a.anbar == poolID & a.ID_Level1 == PursuitCodeID & a.ID_Level2 == periodID & a.code_kkk == weight))
                    return dstFactorMasraf.factor.First(f => f.anbar == poolID & f.ID_Level1 == PursuitCodeID & f.ID_Level2 == periodID & f.code_kkk == weight).RowState;
                else
                    return DataRowState.Added;
            }

            /// <summary>
            /// Replaces each HFactor table's contents with one blank row, so later code can always
            /// read and write HFactor.Rows[0].
            /// </summary>
            private void fetchHeader()
            {
                dstFactorMasraf.HFactor.Clear();
                dstFactorMasraf.HFactor.Rows.Add(dstFactorMasraf.HFactor.NewHFactorRow());

                dstFactorTolid.HFactor.Clear();
                dstFactorTolid.HFactor.Rows.Add(dstFactorTolid.HFactor.NewHFactorRow());
            }

            /// <summary>
            /// Fills both datasets only when a saved Masraf factor for the date, pool and period
            /// exists and its sh_ttl leads to a linked Tolid factor. Otherwise the BFactor tables
            /// stay empty.
            /// </summary>
            private void LoadDstFactors()
            {
                clsDBFactor objFactor = new clsDBFactor();

                dstFactorMasraf.BFactor.Clear();
                dstFactorTolid.BFactor.Clear();

                List<factor> factors = clsDBFishery.GetFactors(_date, null, null, poolFish, 0, 0, Period_ID, null);
                List<cnftitle> cnftitles = clsDBFishery.GetCnftitles();
                if (factors.Count > 0)
                {
                    // Joins the day's factors with their titles and keeps the kh_for and factor
                    // number of those whose title type matches. Only the first match is loaded.
                    var dsf = (from tblFactor in factors
                               join tblCnftitles in cnftitles on tblFactor.kh_for equals tblCnftitles.TitleCode
                               select new { tblFactor, tblCnftitles }).Where(a => a.tblCnftitles.Type == clsMath.val_byteEnum(EnTitleType.بیومتری_مصرف)).Select(a => new { kh_for = a.tblFactor.kh_for, factor = a.tblFactor.factor1 });
                    if (dsf.Any())
                    {
                        ClsDBSelects objSelect = new ClsDBSelects();

                        objSelect.SelectSand(ref dstFactorMasraf, 0, false, 0, 0, EnD_P.Debtor, 0,
                            (int)dsf.First().kh_for,
                            (int)dsf.First().factor,
                            false, null, 0, EnDarParVam.پرداخت_وام, EnAmaliatChek.هیچکدام);

                        // مقداردهی دیتاست فاکتور جدید
                        objFactor.LoadFactors(
                            decimal.ToInt32(dsf.First().kh_for),
                            decimal.ToInt32(dsf.First().factor),
                            dstFactorMasraf, false, null);
                        // لیست فاکتور هایی که شماره بچه ماهی در آنها ثبت شده
                        factors = objFactor.GetFactorTTol((dstFactorMasraf.HFactor.Rows[0] as DstFactor.HFactorRow).sh_ttl, EnTolidMasraf.Masraf);

                        // The Tolid factor is found through the sh_ttl just loaded into the Masraf
                        // header. Only the first found is loaded.
                        if (factors.Any())
                        {
                            objSelect.SelectSand(ref dstFactorTolid, 0, false, 0, 0, EnD_P.Debtor, 0,
                               (int)factors.First().kh_for,
                               (int)factors.First().factor1,
                               false, null, 0, EnDarParVam.پرداخت_وام, EnAmaliatChek.هیچکدام);

                            objFactor.LoadFactors(decimal.ToInt32(factors.First().kh_for),
                                decimal.ToInt32(factors.First().factor1),
                                dstFactorTolid, false, null);
                        }
                        else
                            dstFactorMasraf = new DstFactor();
                    }
                }
            }

        }

        /// <summary>
        /// Food entries used when summing PeriodFoodsWeight. Any ListChanged event sets the flag,
        /// including the Add calls that fill the list, and nothing shown clears it.
        /// </summary>
        public class DailyBiometryFoodsPropertiesList : BindingList<DailyBiometryFoodsPropertiesSet>
        {
            public bool IsListChanged = false;

            protected override void OnListChanged(ListChangedEventArgs e)
            {
                IsListChanged = true;
                base.OnListChanged(e);
            }
        }

        /// <summary>
        /// Same flag behaviour as the food list, for medicine entries.
        /// </summary>
        public class DailyBiometryMedicinesPropertiesList : BindingList<DailyBiometryMedicinesPropertiesSet>
        {
            public bool IsListChanged = false;

            protected override void OnListChanged(ListChangedEventArgs e)
            {
                IsListChanged = true;
                base.OnListChanged(e);
            }
        }

        #endregion
        #region ItemClasses
        /// <summary>
        /// One biometry row. Identity and count are read live from the destination row, the earlier
        /// weight code from the source row, and names and gram weights are looked up once in the
        /// constructor.
        /// </summary>
        public class DailyBiometryPropertiesSet : INotifyPropertyChanged
        {
            /// <summary>
            /// Each value is a distinct power of two, so the members can also be combined as bit
            /// flags.
            /// </summary>
            public enum PropertiesName
            {
                LastOccurrenceDate = 0x1,
                PursuitCode_ID = 0x2,
                PursuitCode_Name = 0x4,
                Pool_ID = 0x8,
                Pool_Name = 0x10,
                Fish_ID = 0x20,
                Fish_Name = 0x40,
                PreBiometryWeight_ID = 0x80,
                PreBiometryWeight = 0x100,
                PreBiometriTotalWeight = 0x200,
                FishCount = 0x400,
                Weight = 0x800,
                TotalWeight = 0x1000,
                PeriodFoodsWeight = 0x2000,
                FoodConvertionCoefficient = 0x4000,
                GrowValue = 0x8000
            }


            public delegate void PropertyChangingEventHandlerHasValue(object sender, PropertyChangingEventArgsHasValue<PropertiesName> e);
            public event PropertyChangingEventHandlerHasValue PropertyChangingHasValue;
            /// <summary>
            /// Source (Masraf) row, which holds the earlier weight code. GetSource hands it to the
            /// list.
            /// </summary>
            private DstFactor.BFactorRow _sourceSourceBFactorRow;
            /// <summary>
            /// Destination (Tolid) row, which holds pursuit code, pool in _ann, fish code, count
            /// and, after SubmitChanges, the new weight code.
            /// </summary>
            private DstFactor.BFactorRow _sourceDestinationBFactorRow;




            private string _lastOccurrenceDate;
            private string _pursuitCode_Name;
            private string _pool_Name;
            private string _fish_Name;
            private double _preBiometryWeight;
            private double _weight;
            /// <summary>
            /// False for items built from saved rows, which tells the list constructor not to
            /// append their rows again.
            /// </summary>
            public bool IsNew = false;

            /// <summary>
            /// Leaves both rows null, so any member that reads them needs an item built by the
            /// other constructor.
            /// </summary>
            public DailyBiometryPropertiesSet()
            {

            }
            /// <summary>
            /// Each construction loads the store, goods and weight tables to resolve display names
            /// and gram weights. Any name or weight not found stays null or 0.
            /// </summary>
            public DailyBiometryPropertiesSet(string lastOccurrenceDate, DstFactor.BFactorRow sourceBFactorRow, DstFactor.BFactorRow destinationBFactorRow, user currentUser, bool isNew = true)
            {
                ClsDBSelects objSelect = new ClsDBSelects();

                this._lastOccurrenceDate = lastOccurrenceDate;

                this._sourceSourceBFactorRow = sourceBFactorRow;
                this._sourceDestinationBFactorRow = destinationBFactorRow;
                this.IsNew = isNew;

                this._pursuitCode_Name = objSelect.GetLevelAfloatName(this._sourceDestinationBFactorRow.IDLevelAfloat, null);

                clsDBStore objStore = new clsDBStore();
                List<ClsViewStore> stores = objStore.GetStores(null, false, EnStoreType.استخر);

                // The pool name is looked up only when _ann is non-empty. decimal.Parse throws if
                // _ann is not numeric.
                if (!string.IsNullOrEmpty(this._sourceDestinationBFactorRow._ann) && stores.Any(a => a.Cc_anb == decimal.Parse(this._sourceDestinationBFactorRow._ann)))
                {
                    this._pool_Name = stores.First(f => f.Cc_anb == decimal.Parse(this._sourceDestinationBFactorRow._ann)).Nn_anb;
                }

                clsDBAnbar objAnbar = new clsDBAnbar();
                List<ViewKala> viewKalas = objAnbar.GetCala(0, "", 0, 0, 0, null, "", EnFilterCala.NotNasherVaraghArzeshAfzoode, 0, false, true, false, false);
                if (viewKalas.Any(a => a.code_cala == this._sourceDestinationBFactorRow.codeKalaFactor))
                    this._fish_Name = viewKalas.First(f => f.code_cala == this._sourceDestinationBFactorRow.codeKalaFactor).name;

                clsDBRang objRang = new clsDBRang();
                List<rang> rangs = objRang.GetRang();
                // The current weight comes from the destination's weight code. It stays 0 when the
                // code is absent or unknown, as on rows created for pool counts.
                if (rangs.Any(a => a.code_rang == this._sourceDestinationBFactorRow.codeKala2Factor))
                    this._weight = rangs.First(f => f.code_rang == this._sourceDestinationBFactorRow.codeKala2Factor).value;

                // The earlier weight comes from the source row's weight code.
                if (rangs.Any(a => a.code_rang == this._sourceSourceBFactorRow.codeKala2Factor))
                {
                    this._preBiometryWeight = rangs.First(f => f.code_rang == this._sourceSourceBFactorRow.codeKala2Factor).value;
                }
            }

            // آخرین تاریخ استفاده
            [Browsable(false),
            ReadOnly(true)]
            public string LastOccurrenceDate
            {
                get { return this._lastOccurrenceDate; }
                set
                {
                    this._lastOccurrenceDate = value;
                }
            }

            // شماره رهگیری
            [Browsable(false),
            ReadOnly(true)]
            public long PursuitCode_ID
            {
                get { return this._sourceDestinationBFactorRow.IDLevelAfloat; }
            }
            // شماره رهگیری
            [Browsable(false),
            ReadOnly(true)]
            [DisplayName("کد رهگیری")]
            public string PursuitCode_Name
            {
                get { return this._pursuitCode_Name; }
            }

            // شماره استخر
            [Browsable(false),
            ReadOnly(true)]
            [DisplayName("کد استخر")]
            public int Pool_ID
            {
                // Parses the pool code back from the destination's _ann text. int.Parse throws on
                // empty or non-numeric text.
                get { return int.Parse(this._sourceDestinationBFactorRow._ann); }
            }
            // نام استخر
            [Browsable(true),
            ReadOnly(true)]
            [DisplayName("نام استخر")]
            public string Pool_Name
            {
                get { return this._pool_Name; }
            }
            // کد ماهی
            [Browsable(false),
            ReadOnly(true)]
            [DisplayName("کد ماهی")]
            public int Fish_ID
            {
                get { return this._sourceDestinationBFactorRow.codeKalaFactor; }
            }
            // نام ماهی
            [Browsable(false),
            ReadOnly(true)]
            [DisplayName("نام ماهی")]
            public string Fish_Name
            {
                get { return this._fish_Name; }
            }
            // کد قبلی وزن
            [Browsable(false),
            ReadOnly(true)]
            public int PreBiometryWeight_ID
            {
                // Returns 0 when the source weight code is not an integer.
                get
                {
                    int w;
                    int.TryParse(this._sourceSourceBFactorRow.codeKala2Factor, out w);
                    return w;
                }
            }
            // وزن قبلی
            [Browsable(true),
            ReadOnly(true)]
            [DisplayName("میانگین وزن قبلی(gr)")]
            public double PreBiometryWeight
            {
                get { return this._preBiometryWeight; }
            }
            // وزن کل قبل از بایومتری
            [Browsable(true),
            ReadOnly(true)]
            [DisplayName("وزن کل قبلی (kg)")]
            public double PreBiometriTotalWeight
            {
                // Converts grams to kilograms and rounds to 4 places. For example, 200 fish at 150
                // g gives 30 kg.
                get
                {
                    return Math.Round(this.FishCount * this.PreBiometryWeight / 1000, 4);
                }
            }
            // تعداد فعلی
            [Browsable(true),
            ReadOnly(true)]
            [DisplayName("تعداد قطعه")]
            public double FishCount
            {
                get { return this._sourceDestinationBFactorRow.tedadFactor; }
            }
            // وزن فعلی
            [Browsable(true),
            ReadOnly(false)]
            [DisplayName("میانگین وزن (gr)")]
            public double Weight
            {
                // Subscribers to the changing event may replace the value or return an error. A
                // replaced value is stored and announced before the error is thrown, and a null
                // final value keeps the old weight.
                get { return this._weight; }
                set
                {
                    if (!this._weight.Equals(value))
                    {
                        object finalValue = value;
                        string e = null;
                        this.SendPropertyChanging(PropertiesName.Weight, this._weight, value, ref finalValue, ref e);

                        if (finalValue != null && (double)finalValue != _weight)
                        {
                            this._weight = (double)finalValue;
                            this.SendPropertyChanged(PropertiesName.Weight.ToString());
                        }

                        if (!string.IsNullOrEmpty(e))
                        {
                            System.Exception ex = new System.Exception(e);
                            // Key 0 in the exception data marks the error type for whoever catches
                            // it.
                            ex.Data.Add(0, ExceptionErrorType.ValueNotMatch);
                            throw ex;
                        }
                    }
                }
            }

            // وزن کل
            [Browsable(true),
            ReadOnly(true)]
            [DisplayName("وزن کل (kg)")]
            public double TotalWeight
            {
                // Uses the current weight. For example, 200 fish at 180 g gives 36 kg.
                get
                {
                    return GetTotalWeight(this.Weight, this.FishCount);
                }
            }

            private double _periodFoodsWeight;
            // میزان خوراک مصرفی
            [Browsable(true),
            ReadOnly(true)]
            [DisplayName("میزان خوراک مصرفی دوره (gr)")]
            public double PeriodFoodsWeight
            {
                get { return this._periodFoodsWeight; }
                set { this._periodFoodsWeight = value; }
            }

            // ضریب تبدیل خوراک
            [Browsable(true),
            ReadOnly(true)]
            [DisplayName("ضریب تبدیل خوراک (%) FCR")]
            public double FoodConvertionCoefficient
            {
                get
                {
                    return GetFoodConvertionCoefficient(this.GrowValue, this.PeriodFoodsWeight);
                }
            }
            // میزان رشد
            [Browsable(true),
            ReadOnly(true)]
            [DisplayName("میزان رشد (kg)")]
            public double GrowValue
            {
                get
                {
                    // Continuing the example, 36 kg now minus 30 kg before gives 6 kg.
                    return GetGrowValue(this.PreBiometriTotalWeight, this.TotalWeight);
                }
            }

            /// <summary>
            /// Returns 0 unless both totals are positive. It can be negative when the average
            /// weight went down.
            /// </summary>
            public double GetGrowValue(double PreBiometriTotalWeight, double TotalWeight)
            {
                if (PreBiometriTotalWeight > 0 && TotalWeight > 0)
                    return TotalWeight - PreBiometriTotalWeight;
                else
                    return 0;
            }

            /// <summary>
            /// Food in grams divided by growth in grams, rounded to 3 places. For example, 9000 g
            /// for 6 kg of growth gives 1.5. Growth of zero or less returns 0, so there is no
            /// division by zero.
            /// </summary>
            public double GetFoodConvertionCoefficient(double GrowValue, double PeriodFoodsWeight)
            {
                if (GrowValue > 0)
                    return Math.Round(PeriodFoodsWeight / ((GrowValue) * 1000), 3);
                else
                    return 0;
            }

            /// <summary>
            /// Gram weight times count, divided by 1000 to give kilograms, rounded to 3 places.
            /// </summary>
            public double GetTotalWeight(double Weight, double FishCount)
            {
                return Math.Round(Weight * FishCount / 1000, 3);
            }

            /// <summary>
            /// Source row from the Masraf dataset. The list uses it for removal and for the
            /// parent_radif link.
            /// </summary>
            public DstFactor.BFactorRow GetSource()
            {
                return this._sourceSourceBFactorRow;
            }

            /// <summary>
            /// Destination row from the Tolid dataset. InsertItem numbers it first, and
            /// SubmitChanges writes the new weight code to it.
            /// </summary>
            public DstFactor.BFactorRow GetDestination()
            {
                return this._sourceDestinationBFactorRow;
            }


            public event PropertyChangedEventHandler PropertyChanged;
            private void SendPropertyChanged(String info)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(info));
                }
            }

            /// <summary>
            /// With no subscriber the new value is accepted with no error. Otherwise the
            /// subscriber's FinalValue and ErrorMessage are passed back to the setter.
            /// </summary>
            private void SendPropertyChanging(PropertiesName propertyNameEnum, Object oldValue, Object newValue, ref Object finalValue, ref string errorMessag)
            {
                if (PropertyChangingHasValue != null)
                {
                    PropertyChangingEventArgsHasValue<PropertiesName> arg = new PropertyChangingEventArgsHasValue<PropertiesName>(propertyNameEnum, oldValue, newValue);
                    this.PropertyChangingHasValue(this, arg);

                    finalValue = arg.FinalValue;
                    errorMessag = arg.ErrorMessage;

                }
                else
                {
                    finalValue = newValue;
                    errorMessag = null;
                }
            }

        }

        /// <summary>
        /// One food entry: a goods code and a weight in grams. The name is looked up from a
        /// dictionary shared by all entries.
        /// </summary>
        public class DailyBiometryFoodsPropertiesSet : INotifyPropertyChanged
        {
            public enum PropertiesName
            {
                ID = 1,
                code_cala = 2,
                calaName = 4,
                Weight = 8,
            }

            public delegate void PropertyChangingEventHandlerHasValue(object sender, PropertyChangingEventArgsHasValue<PropertiesName> e);
            public event PropertyChangedEventHandler PropertyChanged;
            public event PropertyChangingEventHandlerHasValue PropertyChangingHasValue;
            private int _iD;
            private decimal _code_cala;
            private string _calaName;
            private double _weight;
            private string _anbarName;
            /// <summary>
            /// Static, so every construction rebuilds it for all instances. Add throws if the goods
            /// list has the same code twice.
            /// </summary>
            private static Dictionary<decimal, string> anbarNames;

            public DailyBiometryFoodsPropertiesSet()
            {
                clsDBAnbar objAnbar = new clsDBAnbar();
                List<ViewKala> viewKalas = objAnbar.GetCala(0, "", 0, 0, 0, null, "", EnFilterCala.NotNasherVaraghArzeshAfzoode, 0, false, true, false, false);
                anbarNames = new Dictionary<decimal, string>();
                foreach (ViewKala item in viewKalas)
                {
                    anbarNames.Add(item.code_cala, item.name);
                }

                this._code_cala = 0;
            }

            [Browsable(false)]
            public int ID
            {
                get { return this._iD; }
                set
                {
                    if (!this._iD.Equals(value))
                    {
                        this._iD = value;
                        this.SendPropertyChanged(PropertiesName.ID.ToString());
                    }
                }

            }

            //کد غذا
            [DisplayName("کد غذا"),
            ReadOnly(true)]
            public decimal code_cala
            {
                get { return this._code_cala; }
                set
                {
                    if (this._code_cala.Equals(value) == false)
                    {
                        this._code_cala = value;
                        this.SendPropertyChanged(PropertiesName.code_cala.ToString());
                    }
                }

            }

            //نام غذا
            [DisplayName("نام غذا")]
            public string calaName
            {
                get
                {
                    // Returns null when the code is not in the dictionary, because FirstOrDefault
                    // yields a default pair.
                    this._anbarName = anbarNames.FirstOrDefault(f => f.Key == this.code_cala).Value;
                    return this._anbarName;
                }
            }

            //وزن
            [DisplayName("وزن (gr)")]
            public double Weight
            {
                get { return this._weight; }
                set
                {
                    if (!this._weight.Equals(value))
                    {
                        object finalValue = value;
                        string errorMessag = null;
                        this.SendPropertyChanging(PropertiesName.Weight, this._weight, value, ref finalValue, ref errorMessag);

                        // The final value goes through val_double both for the comparison and for
                        // storing it.
                        if (!Utilities.clsMath.val_double(finalValue).Equals(this._weight))
                        {
                            this._weight = Utilities.clsMath.val_double(finalValue);
                            this.SendPropertyChanged(PropertiesName.Weight.ToString());
                        }

                        if (!string.IsNullOrEmpty(errorMessag))
                        {
                            System.Exception ex = new System.Exception(errorMessag);
                            ex.Data.Add(0, ExceptionErrorType.ValueNotMatch);
                            throw ex;
                        }
                    }
                }
            }


            private void SendPropertyChanged(String info)
            {
                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(info));
                }
            }

            private void SendPropertyChanging(PropertiesName propertyNameEnum, Object oldValue, Object newValue, ref Object finalValue, ref string errorMessag)
            {
                if (PropertyChangingHasValue != null)
                {
                    PropertyChangingEventArgsHasValue<PropertiesName> arg = new PropertyChangingEventArgsHasValue<PropertiesName>(propertyNameEnum, oldValue, newValue);
                    this.PropertyChangingHasValue(this, arg);

                    finalValue = arg.FinalValue;
                    errorMessag = arg.ErrorMessage;
                }
                else
                {
                    finalValue = newValue;
                    errorMessag = null;
                }
            }
        }

        /// <summary>
        /// Medicine entry with the same shape and change rules as the food entry.
        /// </summary>
        public class DailyBiometryMedicinesPropertiesSet : INotifyPropertyChanged
        {
            public enum PropertiesName
            {
                ID = 1,
                code_cala = 2,
                calaName = 4,
                Weight = 8,
            }

            public delegate void PropertyChangingEventHandlerHasValue(object sender, PropertyChangingEventArgsHasValue<PropertiesName> e);
            public event PropertyChangedEventHandler PropertyChanged;
            public event PropertyChangingEventHandlerHasValue PropertyChangingHasValue;
            private int _iD;
            private decimal _code_cala;
            private string _calaName;
            private double _weight;
            private string _anbarName;
            /// <summary>
            /// Also static and rebuilt on every construction.
            /// </summary>
            private static Dictionary<decimal, string> anbarNames;

            public DailyBiometryMedicinesPropertiesSet()
            {
                clsDBAnbar objAnbar = new clsDBAnbar();
                List<ViewKala> viewKalas = objAnbar.GetCala(0, "", 0, 0, 0, null, "", EnFilterCala.NotNasherVaraghArzeshAfzoode, 0, false, true, false, false);
                anbarNames = new Dictionary<decimal, string>();
                foreach (ViewKala item in viewKalas)
                {
                    anbarNames.Add(item.code_cala, item.name);
                }
            }

            [Browsable(false)]
            public int ID
            {
                get { return this._iD; }
                set
                {
                    if (!this._iD.Equals(value))
                    {
                        this._iD = value;
                        this.SendPropertyChanged(PropertiesName.ID.ToString());
                    }
                }

            }

            //کد داروئ
            [DisplayName("کد دارو"),
            ReadOnly(true)]
            public decimal code_cala
            {
                get { return this._code_cala; }
                set
                {
                    if (this._code_cala.Equals(value) == false)
                    {
                        this._code_cala = value;
                        this.SendPropertyChanged(PropertiesName.code_cala.ToString());
                    }
                }

            }

            //نام داروئ
            [DisplayName("نام دارو")]
            public string calaName
            {
                get
                {
                    this._anbarName = anbarNames.FirstOrDefault(f => f.Key == this.code_cala).Value;
                    return this._anbarName;
                }
            }

            //وزن
            [DisplayName("وزن (gr)")]
            public double Weight
            {
                get { return this._weight; }
                set
                {
                    if (!this._weight.Equals(value))
                    {
                        object finalValue = value;
                        string errorMessag = null;
                        this.SendPropertyChanging(PropertiesName.Weight, this._weight, value, ref finalValue, ref errorMessag);

                        if (!Utilities.clsMath.val_double(finalValue).Equals(this._weight))
                        {
                            this._weight = Utilities.clsMath.val_double(finalValue);
                            this.SendPropertyChanged(PropertiesName.Weight.ToString());
                        }

                        if (!string.IsNullOrEmpty(errorMessag))
                        {
                            System.Exception ex = new System.Exception(errorMessag);
                            ex.Data.Add(0, ExceptionErrorType.ValueNotMatch);
                            throw ex;
                        }
                    }
                }
            }


            private void SendPropertyChanged(String info)
            {
                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(info));
                }
            }

            /// <summary>
            /// Has no else branch, but the setter already sets finalValue to the new value and the
            /// error to null. With no subscriber the result is the same as in the food entry.
            /// </summary>
            private void SendPropertyChanging(PropertiesName propertyNameEnum, Object oldValue, Object newValue, ref Object finalValue, ref string errorMessag)
            {
                if (PropertyChangingHasValue != null)
                {
                    PropertyChangingEventArgsHasValue<PropertiesName> arg = new PropertyChangingEventArgsHasValue<PropertiesName>(propertyNameEnum, oldValue, newValue);
                    this.PropertyChangingHasValue(this, arg);

                    finalValue = arg.FinalValue;
                    errorMessag = arg.ErrorMessage;
                }
            }
        }
        #endregion
    }
}
