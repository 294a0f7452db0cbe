using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
namespace Utilities
{
    /// <summary>
    /// Maps voucher sides, account-code types and voucher-type lists for journal entries. All
    /// members are stateless, so one instance can be shared.
    /// </summary>
    public class clsUTRooz
    {
        #region const
        /// <summary>
        /// Debit and credit labels in full and short form. The short forms are used unless a caller
        /// asks for Full.
        /// </summary>
        const string BedFull = "بدهکار", Bed = "بد", BesFull = "بستانکار", Bes = "بس";
        #endregion const

        /// <summary>
        /// Gives the sign a side contributes to a balance: Bedeh gives 1, Bestan gives -1, and non
        /// gives 0. For example, 500 on the Bestan side counts as -500.
        /// </summary>
        public int GetNegPaz(EnBedBes EBedBes)
        {
            return EBedBes == EnBedBes.Bedeh ? 1 : EBedBes == EnBedBes.Bestan ? -1 : 0;
        }
        /// <summary>
        /// A positive balance is debit and a negative one is credit. Exactly zero gives non, so
        /// callers must handle a side that is neither.
        /// </summary>
        public EnBedBes GetEBedBes(decimal Mandeh)
        {
            return Mandeh > 0 ? EnBedBes.Bedeh : Mandeh < 0 ? EnBedBes.Bestan : EnBedBes.non;
        }
        /// <summary>
        /// Same rule as GetEBedBes for double balances. A NaN fails both comparisons and gives non.
        /// </summary>
        public EnBedBes GetEBedBesDou(double Mandeh)
        {
            return Mandeh > 0 ? EnBedBes.Bedeh : Mandeh < 0 ? EnBedBes.Bestan : EnBedBes.non;
        }
        /// <summary>
        /// Only a strictly positive balance counts as debit. Zero and negative balances both return
        /// false.
        /// </summary>
        public bool IsBedeh(decimal Mandeh)
        {
            var x=false;
            if (Mandeh > 0)
                x = true;
            return x;
        }
        /// <summary>
        /// Returns an empty string for zero, so a settled balance shows no side label.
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
        /// Decimal version of strTashDou with the same rule: positive is debit, negative is credit,
        /// and zero gives an empty string.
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
        /// Labels a side that is already known. non, or any other value, gives an empty string.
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
        /// True only for the opening voucher types listed in GetListTypeSanadEf.
        /// </summary>
        public bool IsSanadEf(EnSanadType ESanadType)
        {
            return GetListTypeSanadEf().Contains(ESanadType.val_intEnum());
        }
        /// <summary>
        /// A new list is built on every call, so callers may change it freely.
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
        /// SAnMovaghat defaults to true, so the temporary-account closing type is included unless a
        /// caller passes false.
        /// </summary>
        public List<int> GetListTypeSanadEkh(bool SAnMovaghat=true)
        {
            var x = new List<int>();
            x.Add(EnSanadType.سند_اختتامیه.val_intEnum());
            x.Add(EnSanadType.سند_اختتامیه_انتقال_به_دوره.val_intEnum());
            if(SAnMovaghat)
            x.Add(EnSanadType.سند_بستن_حساب_های_موقت.val_intEnum());
            return x;
        }
        public List<int> GetListTypeSanadMovaghat()
        {
            return new List<int>()
            {
                EnSanadType.سند_بستن_حساب_های_موقت.val_intEnum(),
            };
        }
        /// <summary>
        /// Opening plus closing types. The closing part uses the default of GetListTypeSanadEkh, so
        /// the temporary-account closing type is always included here.
        /// </summary>
        public List<int> GetListTypeSanadEfEkh()
        {
            var x = new List<int>();
            x.AddRange(GetListTypeSanadEf());
            x.AddRange(GetListTypeSanadEkh());
            return x;
        }

        /// <summary>
        /// Picks the account-code type for one posting leg. Branches are checked in a fixed order:
        /// cheque operation, then loan or instalment, then shareholder operation. A cheque
        /// operation only wins when D_P is also set. Otherwise control falls through to EDarParVam,
        /// even if Amaliat is set. Any combination with no matching case returns non, so callers
        /// must treat non as "no account for this leg".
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
            // Stays non when no branch below assigns a value.
            EnTypeCodeHesab x = EnTypeCodeHesab.non;
            #endregion
            // Both the cheque operation and the cheque kind must be set for cheque mapping to
            // apply.
            if (Amaliat != EnAmaliatChek.هیچکدام && D_P != EnD_P.non)
            {
                #region Amaliat
                switch (Amaliat)
                {
                    case EnAmaliatChek.دريافت_چک:
                        {
                            switch (D_P)
                            {
                                case EnD_P.D:
                                    // Invoice and opening vouchers have their own account types.
                                    // Every other voucher type uses the general bank-side types.
                                    x = (EnTypeCodeHesab)(
                                        ESanadType == EnSanadType.سند_فاکتور ?
                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.ChekeDaryafti : EnTypeCodeHesab.TarafChekeDaryafti :
                                        ESanadType == EnSanadType.سند_افتتاحیه ?
                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.ChekeDaryaftiAvalDoreh : EnTypeCodeHesab.TarafChekeDaryaftiAvalDoreh :
                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanCBankBed : EnTypeCodeHesab.SanCBankBes);
                                    break;
                                case EnD_P.P:
                                    // For paid cheques the order is reversed against received
                                    // ones. On invoice and opening vouchers, the debit leg is the
                                    // counterpart account and the credit leg is the cheque
                                    // account.
                                    x = (EnTypeCodeHesab)(
                                        ESanadType == EnSanadType.سند_فاکتور ?
                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.TarafChekeParadakhti :
                                        EnTypeCodeHesab.ChekeParadakhti :
                                        ESanadType == EnSanadType.سند_افتتاحیه ?
                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.TarafChekeParadakhtiAvalDoreh :
                                        EnTypeCodeHesab.ChekeParadakhtiAvalDoreh :
                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanChekParBed : EnTypeCodeHesab.SanChekParBes);
                                    break;
                                case EnD_P.G:
                                    x = (EnTypeCodeHesab)(
                                        ESanadType == EnSanadType.سند_افتتاحیه ?
                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SandChekAvalDorehDaryafti_Bed : EnTypeCodeHesab.SandChekAvalDorehDaryafti_Bes :
                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SandChekVagozarDaryaftiBed : EnTypeCodeHesab.SandChekVagozarDaryaftiBes);
                                    break;
                                case EnD_P.A:
                                    x = (EnTypeCodeHesab)(
                                        ESanadType == EnSanadType.سند_افتتاحیه ?
                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SandChekAvalDorehParacdakhti_Bed : EnTypeCodeHesab.SandChekAvalDorehParacdakhti_Bes :
                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SandChekVagozarParadaktiBed : EnTypeCodeHesab.SandChekVagozarParadaktiBes);
                                    break;
                                case EnD_P.B:
                                    // Both sides of kind B map to non, so this kind yields no
                                    // account in any voucher type.
                                    x = (EnTypeCodeHesab)(
                                        ESanadType == EnSanadType.سند_افتتاحیه ?
                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.non : EnTypeCodeHesab.non :
                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.non : EnTypeCodeHesab.non);
                                    break;
                                case EnD_P.C:
                                    x = (EnTypeCodeHesab)(
                                        ESanadType == EnSanadType.سند_افتتاحیه ?
                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SandChekAvalDorehZemanatPardaakhti_Bed : EnTypeCodeHesab.SandChekAvalDorehZemanatPardaakhti_Bes :
                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SandChekZemanatParadakhtiBed : EnTypeCodeHesab.SandChekZemanatParadakhtiBes);
                                    break;
                                case EnD_P.E:
                                    x = (EnTypeCodeHesab)(
                                        ESanadType == EnSanadType.سند_افتتاحیه ?
                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SandChekAvalDorehZemanatDaryafti_Bed : EnTypeCodeHesab.SandChekAvalDorehZemanatDaryafti_Bes :
                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SandChekZemanatDaryaftiBed : EnTypeCodeHesab.SandChekZemanatDaryaftiBes);
                                    break;
                            }
                        } break;
                    case EnAmaliatChek.وصول_چک_دریافتی:
                        {
                            switch (D_P)
                            {
                                case EnD_P.D:
                                    // After a bounced received cheque, collection is posted in
                                    // numbered steps. Only debit step 1 and debit step 4 get a
                                    // type here, and every other combination stays non.
                                    if(OldAmaliat==EnAmaliatChek.برگشت_چک_دریافتی)
                                    {
                                        if (BedBes==EnBedBes.Bedeh&&step==1)
                                            x = EnTypeCodeHesab.SanCBankVosoulChekDarBed;
                                        else if (BedBes==EnBedBes.Bedeh&&step==4)
                                            x = EnTypeCodeHesab.SanTHesVosoulChekDarBes;
                                    }
                                    else
                                    x = (EnTypeCodeHesab)(
                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanCBankVosoulBed : EnTypeCodeHesab.SanTHesVosoulBes);
                                    break;
                                case EnD_P.G:
                                    {


                                        // A repeated collection uses the collection risk accounts.
                                        // Any other earlier operation uses the assignment risk
                                        // accounts.
                                        if (OldAmaliat == EnAmaliatChek.وصول_چک_دریافتی)
                                        {
                                            x = (EnTypeCodeHesab)(
                                                              BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanRiskYeVosoulBed : EnTypeCodeHesab.SanRiskYeVosoulBes);
                                        }
                                        else
                                        {
                                     x = (EnTypeCodeHesab)(
                                                 BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanRiskYeVagozarBed : EnTypeCodeHesab.SanRiskYeVagozarBes);
                                        }
                                    } break;
                                case EnD_P.A:
                                    {
                                    
                                    // Same split as kind G, but using the guarantee risk accounts.
                                    if (OldAmaliat == EnAmaliatChek.وصول_چک_دریافتی)
	                                   {
                                        x = (EnTypeCodeHesab)(
                                                        BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanRiskZemanatiYeVosoulBed : EnTypeCodeHesab.SanRiskZemanatiYeVosoulBes);
		                                
	                                    }
                                    else{ 
 x = (EnTypeCodeHesab)(
                                            BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanRiskZemanatiVagozarBed : EnTypeCodeHesab.SanRiskZemanatiVagozarBes);
									}                                 } break;
                            } ;
                        } break;
                    case EnAmaliatChek.واگذاری_اسناد_دریافتی:
                        x = (EnTypeCodeHesab)(
                                               BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SafateVagozariDarBedeh : EnTypeCodeHesab.SafateVagozariDarBestan);
                        break;
                    case EnAmaliatChek.برگشت_چک_دریافتی:
                        x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SafateBargashtiDarBedeh : EnTypeCodeHesab.SafateBargashtiDarBestan);
                        break;
                    case EnAmaliatChek.پاس_چک_پرداختی:
                        x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanPassPardakhtiBed : EnTypeCodeHesab.SanPassPardakhtiBes);
                        break;
                    case EnAmaliatChek.برگشت_چک_پرداختی:
                        x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanBargastPardakhtiBed : EnTypeCodeHesab.SanBargastPardakhtiBes);
                        break;
                    case EnAmaliatChek.درجریان_وصول:
                        // Cheques in the collection process get no account on opening vouchers.
                        x = (EnTypeCodeHesab)(ESanadType == EnSanadType.سند_افتتاحیه ?
                            BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.non : EnTypeCodeHesab.non :
                            BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.CheckeDarJayanVosoulBed : EnTypeCodeHesab.CheckeDarJayanVosoulBes);
                        break;
                    case EnAmaliatChek.مسدود:
                        // Blocking a cheque never produces an account type, on either side.
                        x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.non : EnTypeCodeHesab.non);
                        break;
                    case EnAmaliatChek.عودت_چک_واگذار_شده:
                        x = (EnTypeCodeHesab)(
                                                                     BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.CheckeVagozariBed : EnTypeCodeHesab.CheckeVagozariBes);
                        break;
                    case EnAmaliatChek.عودت_چک_درجریان_وصول:
                        x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.CheckeDarJayanVosolBed : EnTypeCodeHesab.CheckeDarJayanVosolBes);
                        break;
                    // Activating a cheque, voiding a cheque and activating an instalment all map
                    // to non on both sides.
                    case EnAmaliatChek.ActiveChekInSanad:
                        x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.non : EnTypeCodeHesab.non);
                        break;
                    case EnAmaliatChek.باطل_کردن_چک:
                        x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.non : EnTypeCodeHesab.non);
                        break;
                    case EnAmaliatChek.عودت_چک_انتظامی_دریافتی:
                        {
                            x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.BargashtChekZemanatDaryafti_Bed : EnTypeCodeHesab.BargashtChekZemanatDaryafti_Bes);
                        } break;
                    case EnAmaliatChek.عودت_چک_انتظامی_پرداختی:
                        {
                            x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.BargashtChekZemanatPardakhti_Bed : EnTypeCodeHesab.BargashtChekZemanatPardakhti_Bes);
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
                // step selects the leg of a multi-line loan voucher, from 0 to 3. A step outside
                // that range leaves the result as non.
                switch (EDarParVam)
                {
                    case EnDarParVam.دریافت_وام:
                        {
                                // For example, loan receipt step 2 on the credit side gives
                                // SanVamEzafePardakhtBes.
                                if (step == 0) x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanVamBed : EnTypeCodeHesab.SanVamBes);
                                else if (step == 1) x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanVamVag1Bed : EnTypeCodeHesab.SanVamVag1Bes);
                                else if (step == 2) x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanVamEzafePardakhtBed : EnTypeCodeHesab.SanVamEzafePardakhtBes);
                                else if (step == 3) x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.VamBankVagozarBed : EnTypeCodeHesab.VamBankVagozarBes);
                                ;
                        }break;
                    case EnDarParVam.پرداخت_وام:
                        {
                                if (step == 0) x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanVamBankPardakhtBed : EnTypeCodeHesab.SanVamBankPardakhtBes);
                                else if (step == 1) x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.VamBankVagozarVamBed : EnTypeCodeHesab.VamBankVagozarVamBes);
                                else if (step == 2) x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanVamEzafePardakht2Bed : EnTypeCodeHesab.SanVamEzafePardakht2Bes);
                                else if (step == 3) x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanVamEzafehDaryafti2Bed : EnTypeCodeHesab.SanVamEzafehDaryafti2Bes);
                                ;
                        } break;
                    case EnDarParVam.اقساط_پرداختی:
                        {
                            // For paid instalments, steps 0 to 3 are ordered as interest,
                            // principal, difference and deduction.
                            if (step == 0) x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanGhestePardakhtiSodBed : EnTypeCodeHesab.SanGhestePardakhtiSodBes);
                            else if (step == 1) x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanGhestePardakhtiAsliBed : EnTypeCodeHesab.SanGhestePardakhtiAsliBes);
                            else if (step == 2) x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanGhestePardakhtDifBed : EnTypeCodeHesab.SanGhestePardakhtDifBes);
                            else if (step == 3) x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanGhestePardakhtKasrBed : EnTypeCodeHesab.SanGhestePardakhtKasrBes);
                        } break;
                    case EnDarParVam.اقساط_دریافتی:
                        {
                            // Received instalments put deduction at step 2 and difference at step
                            // 3, which is the opposite order to paid instalments.
                            if (step == 0) x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanGhesteDaryaftiSodBed : EnTypeCodeHesab.SanGhesteDaryaftiSodBes);
                            else if (step == 1) x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanGhesteDaryaftiAsliBed : EnTypeCodeHesab.SanGhesteDaryaftiAsliBes);
                            else if (step == 2) x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanGhesteDaryaftiKasrBed : EnTypeCodeHesab.SanGhesteDaryaftiKasrBes);
                            else if (step == 3) x = (EnTypeCodeHesab)(BedBes == EnBedBes.Bedeh ? EnTypeCodeHesab.SanGhesteDaryaftiDifBed : EnTypeCodeHesab.SanGhesteDaryaftiDifBes);
                        } break;
                    default: break;
                } ;
                #endregion
            }
            else if (EStockHolderBuy != EnStockHolderBuy.non)
            {
                #region EStockHolderBuy
                // Here BedBes must be exactly Bedeh or Bestan. Unlike the ternaries above, non
                // gives non here instead of falling to the credit type.
                switch (EStockHolderBuy)
                {
                    case EnStockHolderBuy.اول_دوره:
                        // step 0 is the purchase itself and step 1 is the remaining balance. The
                        // two blocks are separate ifs, but at most one can match.
                        if (step == 0 && BedBes == EnBedBes.Bedeh)
                            x = EnTypeCodeHesab.بدهکار_خرید_سهام_اول_دوره;
                        else if (step == 0 && BedBes == EnBedBes.Bestan)
                            x = EnTypeCodeHesab.بستانکار_خرید_سهام_اول_دوره;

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
                        // A share decrease only has a step 0 leg.
                        if (step == 0 && BedBes == EnBedBes.Bedeh)
                            x = EnTypeCodeHesab.بدهکار_کاهش_سهام;
                        else if (step == 0 && BedBes == EnBedBes.Bestan)
                            x = EnTypeCodeHesab.بستانکار_کاهش_سهام;
                        break;
                    case EnStockHolderBuy.تقسیم_سود:
                        // For profit sharing, steps 1 and 2 exist only on the credit side.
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
            return x;
        } // end GetTypeCodeHesabAmaliat
        /// <summary>
        /// True when the type belongs to the sales, purchase or return groups for the two named
        /// factor kinds, or to the sales group for the third. Duplicates in the list do not change
        /// the result of Contains.
        /// </summary>
        public bool IsAvamel(EnTypeCodeHesab ETypeCodeHesab)
        {
            var x=false;
            // The list is rebuilt on every call.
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
        /// Currently only the credit purchase discount type qualifies.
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
        /// Maps a loan or instalment operation to its voucher type. Anything unmatched stays a
        /// plain accounting voucher.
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
        /// Settlement voucher types as bytes. This relies on every listed value fitting in a byte.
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
