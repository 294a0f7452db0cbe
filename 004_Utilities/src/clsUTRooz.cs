/*
 * Turns signed balances and enum choices into labels, signs and enum codes for accounting
 * documents (sanad). GetEBedBes and GetNegPaz are inverse views of the same sign rule: positive is
 * Bedeh, negative is Bestan, zero is non. The GetListTypeSanad* methods build fresh lists of int
 * document-type values that callers can test membership against, and GetListTypeSanadEfEkh is
 * built from the two lists beside it. GetTypeCodeHesabAmaliat maps a cheque operation, a
 * loan/instalment kind or a shareholder-buy kind, plus a side and a step number, to one
 * EnTypeCodeHesab value, falling back to non. The class keeps no state between calls, so every
 * method can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
namespace Utilities
{
    public partial class clsUTRooz
    {
        #region const
        /// <summary>
        /// Label pairs used by the strTash overloads: the Full versions are returned when Full is
        /// true, the short ones otherwise; a zero or non input gets an empty string instead of any
        /// of these.
        /// </summary>
        const string BedFull = "بدهکار", Bed = "بد", BesFull = "بستانکار", Bes = "بس";
        #endregion const

        /// <summary>
        /// Gives the sign factor for a side: Bedeh gives 1, Bestan gives -1, and any other value
        /// gives 0. It undoes GetEBedBes, so GetEBedBes(-250) gives Bestan and GetNegPaz(Bestan)
        /// gives -1 back.
        /// </summary>
        public int GetNegPaz(EnBedBes EBedBes)
        {
            return EBedBes == EnBedBes.Bedeh ? 1 : EBedBes == EnBedBes.Bestan ? -1 : 0;
        }
        /// <summary>
        /// Classifies a balance by its sign alone: 120 gives Bedeh, -120 gives Bestan, and exactly
        /// 0 gives non. The size of the amount plays no part.
        /// </summary>
        public EnBedBes GetEBedBes(decimal Mandeh)
        {
            return Mandeh > 0 ? EnBedBes.Bedeh : Mandeh < 0 ? EnBedBes.Bestan : EnBedBes.non;
        }
        /// <summary>
        /// Same sign rule as GetEBedBes for double balances. A NaN fails both comparisons and so
        /// gives non.
        /// </summary>
        public EnBedBes GetEBedBesDou(double Mandeh)
        {
            return Mandeh > 0 ? EnBedBes.Bedeh : Mandeh < 0 ? EnBedBes.Bestan : EnBedBes.non;
        }
        /// <summary>
        /// True only for a strictly positive balance; zero and negatives both give false, so it
        /// cannot tell a zero balance from a Bestan one.
        /// </summary>
        public bool IsBedeh(decimal Mandeh)
        {
            var x=false;
            if (Mandeh > 0)
                x = true;
            return x;
        }
        /// <summary>
        /// Double version of strTash(decimal): 5.5 gives Bed (or BedFull with Full), -5.5 gives Bes
        /// (or BesFull), and 0 gives an empty string.
        /// </summary>
        public string strTashDou(double Mandeh, bool Full = false)
        {
            return 
                Mandeh > 0 ?
                Full ? BedFull : Bed :
                Mandeh < 0 ? 
                Full ? BesFull : Bes : "";
        }
        /// <summary>
        /// Picks the side label from the balance sign, then the long or short form from Full. For
        /// example strTash(-300m, true) skips the positive branch, takes the negative branch and
        /// returns BesFull.
        /// </summary>
        public string strTash(decimal Mandeh, bool Full = false)
        {
            return
                Mandeh > 0 ?
                Full ? BedFull : Bed :
                Mandeh < 0 ?
                Full ? BesFull : Bes : "";
        }
        /// <summary>
        /// Enum version of the label lookup: Bedeh and Bestan give their labels, and non or any
        /// other value gives an empty string whatever Full is.
        /// </summary>
        public string strTash(EnBedBes EBedBes, bool Full = false)
        {
            return
                EBedBes == EnBedBes.Bedeh ?
                Full ? BedFull : Bed :
                EBedBes == EnBedBes.Bestan ?
                Full ? BesFull : Bes : "";
        }
        /// <summary>
        /// Builds a new list on each call and checks whether the document type's val_intEnum value
        /// is among the two types that GetListTypeSanadEf returns.
        /// </summary>
        public bool IsSanadEf(EnSanadType ESanadType)
        {
            return GetListTypeSanadEf().Contains(ESanadType.val_intEnum());
        }
        /// <summary>
        /// Returns a new list on each call, so callers may change the result without affecting
        /// later calls.
        /// </summary>
        public List<int> GetListTypeSanadEf()
        {
            return new List<int>()
            {
                EnSanadType.سند_افتتاحیه.val_intEnum(),
                EnSanadType.سند_افتتاحیه_انتقال_به_دوره.val_intEnum(),
            };
        }
        /// <summary>
        /// The closing-document types; the extra type for closing temporary accounts is included
        /// unless SAnMovaghat is false, so the list holds three values by default and two
        /// otherwise.
        /// </summary>
        public List<int> GetListTypeSanadEkh(bool SAnMovaghat=true)
        {
            var x = new List<int>();
            x.Add(EnSanadType.سند_اختتامیه.val_intEnum());
            x.Add(EnSanadType.سند_اختتامیه_انتقال_به_دوره.val_intEnum());
            // Only this entry depends on the flag; the first two are always present.
            if(SAnMovaghat)
            x.Add(EnSanadType.سند_بستن_حساب_های_موقت.val_intEnum());
            return x;
        }
        /// <summary>
        /// A one-item list holding the temporary-account closing type, which GetListTypeSanadEkh
        /// also adds when its flag is true.
        /// </summary>
        public List<int> GetListTypeSanadMovaghat()
        {
            return new List<int>()
            {
                EnSanadType.سند_بستن_حساب_های_موقت.val_intEnum(),
            };
        }
        /// <summary>
        /// Joins the opening types with the closing types. GetListTypeSanadEkh is called with its
        /// default flag, so the temporary-account closing type is included and the result holds
        /// five values.
        /// </summary>
        public List<int> GetListTypeSanadEfEkh()
        {
            var x = new List<int>();
            x.AddRange(GetListTypeSanadEf());
            x.AddRange(GetListTypeSanadEkh());
            return x;
        }

        /// <summary>
        /// Chooses the account-code type for one posting line. Only one group of inputs is read, in
        /// this order: a cheque operation (Amaliat together with D_P), then a loan or instalment
        /// kind (EDarParVam), then a shareholder-buy kind (EStockHolderBuy). Amaliat set with D_P
        /// left at non skips the cheque group entirely. In most branches any side other than Bedeh,
        /// including non, takes the Bestan result. Combinations with no entry leave x at non.
        /// </summary>
        public EnTypeCodeHesab GetTypeCodeHesabAmaliat(
            EnD_P D_P = EnD_P.non,
            EnAmaliatChek Amaliat = EnAmaliatChek.هیچکدام,
            EnBedBes BedBes = EnBedBes.non,
            EnSanadType ESanadType = EnSanadType.سند_حسابداری,
            EnAmaliatChek OldAmaliat = EnAmaliatChek.هیچکدام,
            int step = 0,
            EnDarParVam EDarParVam = EnDarParVam.هیچکدام,
            EnStockHolderBuy EStockHolderBuy = EnStockHolderBuy.non)
        {
            #region initialization
            EnTypeCodeHesab x = EnTypeCodeHesab.non;
            #endregion
            // Both conditions are needed; an operation without a cheque kind, or the reverse,
            // falls through to the loan and shareholder checks.
            if (Amaliat != EnAmaliatChek.هیچکدام && D_P != EnD_P.non)
            {
                #region Amaliat
                // The cheque operation selects the group, and inside a group D_P, the document
                // type, OldAmaliat and step narrow the choice.
                switch (Amaliat)
                {
                    // Receiving a cheque: the result depends on D_P, then on whether the document
                    // is an invoice or an opening document, then on the side. Only D and P have a
                    // separate invoice result; for the other kinds an invoice falls to the
                    // general-document result.
                    case EnAmaliatChek.دريافت_چک:
                        {
                            switch (D_P)
                            {
                                case EnD_P.D:
                                    // Three-level choice for D: invoice, opening document, or any
                                    // other document type, each split by side. For example an
                                    // opening document on the Bedeh side gives
                                    // SanEftTHesDarChekBed.
                                    x = (EnTypeCodeHesab)(
                                        ESanadType == EnSanadType.سند_فاکتور ?
                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.مبلغ_چک_بدهکار_فروش : EnTypeCodeHesab.AdvFBesChek :
                                        ESanadType == EnSanadType.سند_افتتاحیه ?
                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanEftTHesDarChekBed : EnTypeCodeHesab.SanEftShakhsDarChekBes :
                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanTHesDarChekBed : EnTypeCodeHesab.SanShakhsDarChekBes);
                                    break;
                                case EnD_P.P:
                                    x = (EnTypeCodeHesab)(
                                        ESanadType == EnSanadType.سند_فاکتور ?
                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.AdvKBedChek :
                                        EnTypeCodeHesab.مبلغ_چک_بستانکار_خرید :
                                        ESanadType == EnSanadType.سند_افتتاحیه ?
                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanEftShakhsParChekBed :
                                        EnTypeCodeHesab.SanEftTHesParChekBes :
                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanShakhsParChekBed : EnTypeCodeHesab.SanTHesParChekBes);
                                    break;
                                // G, A, C and E test only for an opening document; every other
                                // document type, invoices included, takes the second pair.
                                case EnD_P.G:
                                    x = (EnTypeCodeHesab)(
                                        ESanadType == EnSanadType.سند_افتتاحیه ?
                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanEftCBankAghsatDarBed : EnTypeCodeHesab.SanEftTHesAgsatDarBes :
                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanCBankAgsatDarBed : EnTypeCodeHesab.SanTHesAgsatDarBes);
                                    break;
                                case EnD_P.A:
                                    x = (EnTypeCodeHesab)(
                                        ESanadType == EnSanadType.سند_افتتاحیه ?
                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanEftTHesAghsatParBed : EnTypeCodeHesab.SanEftCBankAgsatParBes :
                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanTHesAghsatParBed : EnTypeCodeHesab.SanCBankAghsatParBes);
                                    break;
                                case EnD_P.B:
                                    x = (EnTypeCodeHesab)(
                                        ESanadType == EnSanadType.سند_افتتاحیه ?
                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.non : EnTypeCodeHesab.non :
                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.non : EnTypeCodeHesab.non);
                                    break;
                                case EnD_P.C:
                                    x = (EnTypeCodeHesab)(
                                        ESanadType == EnSanadType.سند_افتتاحیه ?
                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanEftTHesEntDarBed : EnTypeCodeHesab.SanEftShakhsEntDarBes :
                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanTHesEntDarBed : EnTypeCodeHesab.SanShakhsEntDarBes);
                                    break;
                                case EnD_P.E:
                                    x = (EnTypeCodeHesab)(
                                        ESanadType == EnSanadType.سند_افتتاحیه ?
                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanEftShakhsEntParBed : EnTypeCodeHesab.SanEftTHesEntParBes :
                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanShakhsEntParBed : EnTypeCodeHesab.SanTHesEntParBes);
                                    break;
                            }
                        } break;
                    // Collecting a received cheque; only D, G and A are handled here, so any other
                    // D_P leaves x at non.
                    case EnAmaliatChek.وصول_چک_دریافتی:
                        {
                            switch (D_P)
                            {
                                case EnD_P.D:
                                    // After a bounced received cheque, collection is posted in
                                    // numbered steps. Only debit step 1 and credit step 4 get a
                                    // type here, and every other combination stays non.
                                    if(OldAmaliat==EnAmaliatChek.برگشت_چک_دریافتی)
                                    {
                                        if (BedBes==EnBedBes.Bedeh&&step==1)
                                            x = EnTypeCodeHesab.SanCBankVosoulChekDarBed;
                                        else if (BedBes==EnBedBes.Bestan&&step==4)
                                            x = EnTypeCodeHesab.SanTHesVosoulChekDarBes;
                                    }
                                    else
                                    x = (EnTypeCodeHesab)(
                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanCBankVosoulChekDarBed : EnTypeCodeHesab.SanTHesVosoulChekDarBes);
                                    break;
                                // For G the earlier operation decides between the
                                // partial-collection pair and the plain collection pair.
                                case EnD_P.G:
                                    {


                                        // When the earlier operation was also this collection, the
                                        // Part result for the chosen side is used.
                                        if (OldAmaliat == EnAmaliatChek.وصول_چک_دریافتی)
                                        {
                                            x = (EnTypeCodeHesab)(
                                                              BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanTHesPartVosoulAgsatDarBed : EnTypeCodeHesab.SanCBankPartVosoulAgsatDarBes);
                                        }
                                        else
                                        {
                                     x = (EnTypeCodeHesab)(
                                                 BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanTHesVosoulAgsatDarBed : EnTypeCodeHesab.SanCBankVosoulAgsatDarBes);
                                        }
                                    } break;
                                // A mirrors G: an earlier collection selects the Part pair, any
                                // other earlier operation the plain pair.
                                case EnD_P.A:
                                    {
                                    
                                    if (OldAmaliat == EnAmaliatChek.وصول_چک_دریافتی)
	                                   {
                                        x = (EnTypeCodeHesab)(
                                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanCBankPartParAghsatParBed : EnTypeCodeHesab.SanTHesPartParAghsatParBes);
		                                
	                                    }
                                    else{ 
 x = (EnTypeCodeHesab)(
                                            BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanCBankParAghsatParBed : EnTypeCodeHesab.SanTHesParAghsatParBes);
									}                                 } break;
                            } ;
                        } break;
                    // From here on each operation uses only the side, with no regard to D_P, the
                    // document type or step.
                    case EnAmaliatChek.واگذاری_اسناد_دریافتی:
                        x = (EnTypeCodeHesab)(
                                               BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanVagozariBHesVagozariAsnadDarBed : EnTypeCodeHesab.SanTHesVagozariAsnadDarBes);
                        break;
                    case EnAmaliatChek.برگشت_چک_دریافتی:
                        x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanShakhsBargashtChekDarBed : EnTypeCodeHesab.SanTHesBargashtChekDarBes);
                        break;
                    case EnAmaliatChek.پاس_چک_پرداختی:
                        x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanTHesPasChekParBed : EnTypeCodeHesab.SanCBankPasChekParBes);
                        break;
                    case EnAmaliatChek.برگشت_چک_پرداختی:
                        x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanTHesBargashtChekParBed : EnTypeCodeHesab.SanShakhsBargashtChekParBes);
                        break;
                    // In-transit collection: an opening document gives non on either side, and any
                    // other document type gives the deposit or the in-transit pair.
                    case EnAmaliatChek.درجریان_وصول:
                        x = (EnTypeCodeHesab)(ESanadType == EnSanadType.سند_افتتاحیه ?
                            BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.non : EnTypeCodeHesab.non :
                            BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanVarizBHesDarJaryanVosoulBed : EnTypeCodeHesab.SanTHesDarJaryanVosoulBes);
                        break;
                    case EnAmaliatChek.مسدود:
                        x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.non : EnTypeCodeHesab.non);
                        break;
                    case EnAmaliatChek.عودت_چک_واگذار_شده:
                        x = (EnTypeCodeHesab)(
                                                                     BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanTHesOdatChekDarBed : EnTypeCodeHesab.SanDaryaftAzHesOdatChekDarBes);
                        break;
                    case EnAmaliatChek.عودت_چک_درجریان_وصول:
                        x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanTHesOdatChekDarJaryanVosoulBed : EnTypeCodeHesab.SanCBankOdatChekDarJaryanVosoulBes);
                        break;
                    case EnAmaliatChek.ActiveChekInSanad:
                        x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.non : EnTypeCodeHesab.non);
                        break;
                    case EnAmaliatChek.باطل_کردن_چک:
                        x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.non : EnTypeCodeHesab.non);
                        break;
                    case EnAmaliatChek.عودت_چک_انتظامی_دریافتی:
                        {
                            x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanShakhsOdatChekEntDarBed : EnTypeCodeHesab.SanTHesOdatChekEntDarBes);
                        } break;
                    case EnAmaliatChek.عودت_چک_انتظامی_پرداختی:
                        {
                            x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanTHesOdatChekEntParBed : EnTypeCodeHesab.SanShakhsOdatChekEntParBes);
                        } break;
                    case EnAmaliatChek.ActiveGhestInSanad:
                        x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.non : EnTypeCodeHesab.non);
                        break;

                } ;
                #endregion
            }
            else if (EDarParVam != EnDarParVam.هیچکدام)
            {
                #region EDarParVam
                // Loan and instalment kinds use step 0 to 3 to choose among four pairs of codes; a
                // step outside that range leaves x at non.
                switch (EDarParVam)
                {
                    case EnDarParVam.دریافت_وام:
                        {
                                // For example, loan receipt step 2 on the credit side gives
                                // مبلغ_بستانکار_اقساط_پرداختی_وام.
                                if (step == 0) x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.مبلغ_بدهکار_دریافت_وام : EnTypeCodeHesab.مبلغ_بستانکار_دریافت_وام);
                                else if (step == 1) x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.مبلغ_بدهکار_سود_دریافت_وام : EnTypeCodeHesab.مبلغ_بستانکار_سود_دریافت_وام);
                                else if (step == 2) x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.مبلغ_بدهکار_اقساط_پرداختی_وام : EnTypeCodeHesab.مبلغ_بستانکار_اقساط_پرداختی_وام);
                                else if (step == 3) x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.مبلغ_بدهکار_روند_دریافت_وام : EnTypeCodeHesab.مبلغ_بستانکار_روند_دریافت_وام);
                                ;
                        }break;
                    case EnDarParVam.پرداخت_وام:
                        {
                                if (step == 0) x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.مبلغ_بدهکار_پرداخت_وام : EnTypeCodeHesab.مبلغ_بستانکار_پرداخت_وام);
                                else if (step == 1) x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.مبلغ_بدهکار_سود_پرداخت_وام : EnTypeCodeHesab.مبلغ_بستانکار_سود_پرداخت_وام);
                                else if (step == 2) x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.مبلغ_بدهکار_اقساط_دریافتی_وام : EnTypeCodeHesab.مبلغ_بستانکار_اقساط_دریافتی_وام);
                                else if (step == 3) x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.مبلغ_بدهکار_روند_پرداخت_وام : EnTypeCodeHesab.مبلغ_بستانکار_روند_پرداخت_وام);
                                ;
                        } break;
                    case EnDarParVam.اقساط_پرداختی:
                        {
                            if (step == 0) x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.مبلغ_بدهکار_سود_اقساط_پرداختنی : EnTypeCodeHesab.مبلغ_بستانکار_سود_اقساط_پرداختنی);
                            else if (step == 1) x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.مبلغ_بدهکار_اقساط_پرداختنی : EnTypeCodeHesab.مبلغ_بستانکار_اقساط_پرداختنی);
                            else if (step == 2) x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.مبلغ_بدهکار_روند_اقساط_پرداختنی : EnTypeCodeHesab.مبلغ_بستانکار_روند_اقساط_پرداختنی);
                            else if (step == 3) x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.مبلغ_بدهکار_پرداخت_قسط : EnTypeCodeHesab.مبلغ_بستانکار_پرداخت_قسط);
                        } break;
                    case EnDarParVam.اقساط_دریافتی:
                        {
                            if (step == 0) x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.مبلغ_بدهکار_سود_اقساط_دریافتنی : EnTypeCodeHesab.مبلغ_بستانکار_سود_اقساط_دریافتنی);
                            else if (step == 1) x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.مبلغ_بدهکار_اقساط_دریافتنی : EnTypeCodeHesab.مبلغ_بستانکار_اقساط_دریافتنی);
                            else if (step == 2) x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.مبلغ_بدهکار_وصول_قسط : EnTypeCodeHesab.مبلغ_بستانکار_وصول_قسط);
                            else if (step == 3) x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.مبلغ_بدهکار_روند_اقساط_دریافتنی : EnTypeCodeHesab.مبلغ_بستانکار_روند_اقساط_دریافتنی);
                        } break;
                    default: break;
                } ;
                #endregion
            }
            else if (EStockHolderBuy != EnStockHolderBuy.non)
            {
                #region EStockHolderBuy
                // Shareholder-buy kinds need both a step and an explicit side; unlike the branches
                // above, a side of non matches nothing and leaves x at non.
                switch (EStockHolderBuy)
                {
                    // Step 0 chooses the purchase pair and step 1 the remaining-balance pair; the
                    // two if chains are separate, but at most one of them can match for a given
                    // step.
                    case EnStockHolderBuy.اول_دوره:
                        if (step == 0 && BedBes == EnBedBes.Bedeh)
                            x = EnTypeCodeHesab.بدهکار_خرید_سهام_اول_دوره;
                        else if (step == 0 && BedBes == EnBedBes.Bestan)
                            x = EnTypeCodeHesab.بستانکار_خرید_سهام_اول_دوره;

                        // Checked independently of the step 0 chain above, so for step 1 only this
                        // chain can set x.
                        if (step == 1 && BedBes == EnBedBes.Bedeh)
                            x = EnTypeCodeHesab.بدهکار_مانده_خرید_سهام_اول_دوره;
                        else if (step == 1 && BedBes == EnBedBes.Bestan)
                            x = EnTypeCodeHesab.بستانکار_مانده_خرید_سهام_اول_دوره;
                        break;
                    case EnStockHolderBuy.افزایش_سهام:
                        if (step == 0 && BedBes == EnBedBes.Bedeh)
                            x = EnTypeCodeHesab.بدهکار_افزایش_سهام;
                        else if (step == 0 && BedBes == EnBedBes.Bestan)
                            x = EnTypeCodeHesab.بستانکار_افزایش_سهام;

                        if (step == 1 && BedBes == EnBedBes.Bedeh)
                            x = EnTypeCodeHesab.بدهکار_مانده_افزایش_سهام;
                        else if (step == 1 && BedBes == EnBedBes.Bestan)
                            x = EnTypeCodeHesab.بستانکار_مانده_افزایش_سهام;
                        break;
                    case EnStockHolderBuy.کاهش_سهام:
                        if (step == 0 && BedBes == EnBedBes.Bedeh)
                            x = EnTypeCodeHesab.بدهکار_کاهش_سهام;
                        else if (step == 0 && BedBes == EnBedBes.Bestan)
                            x = EnTypeCodeHesab.بستانکار_کاهش_سهام;
                        break;
                    // Profit sharing has one pair at step 0 and then Bestan-only codes at steps 1
                    // and 2; a Bedeh side at step 1 or 2 leaves x at non.
                    case EnStockHolderBuy.تقسیم_سود:
                        if (step == 0 && BedBes == EnBedBes.Bedeh)
                            x = EnTypeCodeHesab.بدهکار_تقسیم_سود_سهام;
                        else if (step == 0 && BedBes == EnBedBes.Bestan)
                            x = EnTypeCodeHesab.بستانکار__تقسیم_سود_سهام;

                        else if (step == 1 && BedBes == EnBedBes.Bestan)
                            x = EnTypeCodeHesab.بستانکار__مانده_سود_سهام;

                        else if (step == 2 && BedBes == EnBedBes.Bestan)
                            x = EnTypeCodeHesab.بستانکار__مانده_ریالی_سود_سهام;

                        break;

                    default: break;
                } ;
                #endregion
            }
            // Any input that no branch matched reaches here with x still at non.
            return x;
        } // end GetTypeCodeHesabAmaliat
        /// <summary>
        /// True when the code is one of the listed Avamel codes for sales, purchases and their
        /// returns; every other code, non included, gives false.
        /// </summary>
        public bool IsAvamel(EnTypeCodeHesab ETypeCodeHesab)
        {
            var x=false;
            // The list is built afresh on each call, so the lookup is a linear scan through it.
            x=new List<EnTypeCodeHesab>()
            {
                EnTypeCodeHesab.مبلغ_بدهکار_فروش_عوامل_کاهنده,
                EnTypeCodeHesab.مبلغ_بستانکاری_فروش_عوامل_کاهنده,
                EnTypeCodeHesab.طرف_بدهکار_فروش_عوامل_کاهنده,
                EnTypeCodeHesab.طرف_بستانکار_فروش_عوامل_کاهنده,
                EnTypeCodeHesab.مبلغ_بدهکار_خرید_عوامل_کاهنده,
                EnTypeCodeHesab.مبلغ_بستانکار_خرید_عوامل_کاهنده,
                EnTypeCodeHesab.طرف_بدهکار_خرید_عوامل_کاهنده,
                EnTypeCodeHesab.طرف_بستانکار_خرید_عوامل_کاهنده,
                EnTypeCodeHesab.مبلغ_بدهکار_برگشت_از_خرید_عوامل_کاهنده,
                EnTypeCodeHesab.مبلغ_بستانکار_برگشت_از_خرید_عوامل_کاهنده,
                EnTypeCodeHesab.طرف_بدهکار_برگشت_از_خرید_عوامل_کاهنده,
                EnTypeCodeHesab.طرف_بستانکار_برگشت_از_خرید_عوامل_کاهنده,
                EnTypeCodeHesab.مبلغ_بدهکار_برگشت_از_فروش_عوامل_کاهنده,
                EnTypeCodeHesab.مبلغ_بستانکار_برگشت_از_فروش_عوامل_کاهنده,
                EnTypeCodeHesab.طرف_بدهکار_برگشت_از_فروش_عوامل_کاهنده,
                EnTypeCodeHesab.طرف_بستانکار_برگشت_از_فروش_عوامل_کاهنده,

                EnTypeCodeHesab.مبلغ_بدهکار_فروش_عوامل_خنثی,
                EnTypeCodeHesab.مبلغ_بستانکار_فروش_عوامل_خنثی,
                EnTypeCodeHesab.مبلغ_بدهکار_فروش_عوامل_خنثی,
                EnTypeCodeHesab.مبلغ_بستانکار_فروش_عوامل_خنثی,
                EnTypeCodeHesab.مبلغ_بدهکار_فروش_عوامل_خنثی,
                EnTypeCodeHesab.مبلغ_بستانکار_فروش_عوامل_خنثی,
                EnTypeCodeHesab.مبلغ_بدهکار_فروش_عوامل_خنثی,
                EnTypeCodeHesab.مبلغ_بستانکار_فروش_عوامل_خنثی,

                EnTypeCodeHesab.مبلغ_بدهکار_فروش_عوامل_افزاینده,
                EnTypeCodeHesab.مبلغ_بستانکاری_فروش_عوامل_افزاینده,
                EnTypeCodeHesab.طرف_بدهکار_فروش_عوامل_افزاینده,
                EnTypeCodeHesab.طرف_بستانکار_فروش_عوامل_افزاینده,
                EnTypeCodeHesab.مبلغ_بدهکار_خرید_عوامل_افزاینده,
                EnTypeCodeHesab.مبلغ_بستانکار_خرید_عوامل_افزاینده,
                EnTypeCodeHesab.طرف_بدهکار_خرید_عوامل_افزاینده,
                EnTypeCodeHesab.طرف_بستانکار_خرید_عوامل_افزاینده,
                EnTypeCodeHesab.مبلغ_بدهکار_برگشت_از_خرید_عوامل_افزاینده,
                EnTypeCodeHesab.مبلغ_بستانکار_برگشت_از_خرید_عوامل_افزاینده,
                EnTypeCodeHesab.طرف_بدهکار_برگشت_از_خرید_عوامل_افزاینده,
                EnTypeCodeHesab.طرف_بستانکار_برگشت_از_خرید_عوامل_افزاینده,
                EnTypeCodeHesab.مبلغ_بدهکار_برگشت_از_فروش_عوامل_افزاینده,
                EnTypeCodeHesab.مبلغ_بستانکار_برگشت_از_فروش_عوامل_افزاینده,
                EnTypeCodeHesab.طرف_بدهکار_برگشت_از_فروش_عوامل_افزاینده,
                EnTypeCodeHesab.طرف_بستانکار_برگشت_از_فروش_عوامل_افزاینده,
            }.Contains(ETypeCodeHesab);
            return x;
        } // end_ IsAvamel
        /// <summary>
        /// True only for تخفیفات_بستانکار_خرید; every other code gives false.
        /// </summary>
        public bool IsTakhDaemi(EnTypeCodeHesab ETypeCodeHesab)
        {
            var x = false;
            x = new List<EnTypeCodeHesab>()
            {
                EnTypeCodeHesab.تخفیفات_بستانکار_خرید,
            }.Contains(ETypeCodeHesab);
            return x;
        } // end_ IsTakhDaemi
        /// <summary>
        /// Maps a loan or instalment kind to its document type. هیچکدام, or any kind without a case
        /// here, keeps the general سند_حسابداری type.
        /// </summary>
        public EnSanadType GetESanadType(EnDarParVam EDarParVam)
        {
            EnSanadType x = EnSanadType.سند_حسابداری;
            if (EDarParVam != EnDarParVam.هیچکدام)
            {
                switch (EDarParVam)
                {
                    case EnDarParVam.دریافت_وام:
                        x = EnSanadType.سند_دریافت_وام;
                        break;
                    case EnDarParVam.پرداخت_وام:
                        x = EnSanadType.سند_پرداخت_وام;
                        break;
                    case EnDarParVam.اقساط_پرداختی:
                        x = EnSanadType.سند_اقساط_پرداختی;
                        break;
                    case EnDarParVam.اقساط_دریافتی:
                        x = EnSanadType.سند_اقساط_دریافتی;
                        break;
                    default: break;
                } ;
            }
            return x;
        }
        /// <summary>
        /// The four settlement document types as byte values via val_byteEnum, returned in a new
        /// list on each call, so it suits callers that compare byte-typed fields.
        /// </summary>
        public List<byte> GetESanadTypeVistorParcel()
        {
            var x = new List<byte>()
            {
                EnSanadType.سند_تسویه_ویزیتور.val_byteEnum(),
                EnSanadType.سند_تسویه_موزع.val_byteEnum(),
                EnSanadType.سند_تسویه_پیک.val_byteEnum(),
                EnSanadType.سند_تسویه_فاکتور.val_byteEnum(),
            };
            return x;
        }
    } // end Class

}
