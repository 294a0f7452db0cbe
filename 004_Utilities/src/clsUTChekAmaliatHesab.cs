/*
 * Maps combinations of EnD_P, EnAmaliatChek, EnBedBes and a document type to one
 * EnTypeRadifChekAmaliatHesab value, and groups those values into fixed byte lists. The first
 * GetTypeRadif walks a nested switch: ED_P, then the operation, then the side, and only in the
 * دريافت_چک cases of D and P does the document type matter, through clsUTRooz.IsSanadEf. The
 * second GetTypeRadif turns an EnGetTypeRadif group into a fresh list of row types as bytes via
 * clsMath.val_byteEnum. IsSanadEf tests a row type against the sanEft group of that second method.
 * No method keeps state, so calls can come in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Utilities
{
    /// <summary>
    /// Holds no fields; every member works only from its arguments and fixed tables, so one
    /// instance can serve any number of calls.
    /// </summary>
    public class clsUTChekAmaliatHesab
    {
        #region Public Primitive

        /// <summary>
        /// Returns the row type for one combination by switching on ED_P, then EAmaliatChek, then
        /// choosing by EBedBes. Any combination with no branch returns non, e.g. ED_P = C with
        /// EAmaliatChek = پاس_چک_پرداختی. Trace: ED_P = D, EAmaliatChek = دريافت_چک, EBedBes =
        /// Bedeh and a document type for which clsUTRooz.IsSanadEf is true gives
        /// دريافت_از_افتتاحیه; the same inputs with Bestan give طرف_دريافت_افتتاحیه.
        /// </summary>
        public EnTypeRadifChekAmaliatHesab GetTypeRadif(EnAmaliatChek EAmaliatChek, EnD_P ED_P,
                                                        EnBedBes EBedBes, EnSanadType ESanadType)
        {
            // Starting value that survives every path assigning nothing, so callers must read non
            // as no matching row.
            EnTypeRadifChekAmaliatHesab ETypeRadif = EnTypeRadifChekAmaliatHesab.non;
            // Computed once up front but read only in the دريافت_چک cases under D and P; under C
            // and E the document type never changes the result.
            bool IsEF = new clsUTRooz().IsSanadEf(ESanadType);
            switch (ED_P)
            {
                case EnD_P.D:
                    switch (EAmaliatChek)
                    {
                        case EnAmaliatChek.دريافت_چک:
                            // An if/else if with no final else, so EBedBes = non (or any other
                            // value) leaves the result at non here, unlike the ternary cases
                            // below.
                            if (EBedBes == EnBedBes.Bedeh)
                                ETypeRadif =
                                    IsEF ? EnTypeRadifChekAmaliatHesab.دريافت_از_افتتاحیه : EnTypeRadifChekAmaliatHesab.دريافت_از;
                            else if (EBedBes == EnBedBes.Bestan)
                                ETypeRadif =
                                    IsEF
                                        ? EnTypeRadifChekAmaliatHesab.طرف_دريافت_افتتاحیه
                                        : EnTypeRadifChekAmaliatHesab.طرف_دريافت;
                            break;
                        case EnAmaliatChek.وصول_چک_دریافتی:
                            // Ternary form: every EBedBes other than Bedeh, non included, lands on
                            // the طرف_ value, so non gives طرف_وصول_به rather than non.
                            ETypeRadif = EBedBes == EnBedBes.Bedeh
                                             ? EnTypeRadifChekAmaliatHesab.وصول_به
                                             : EnTypeRadifChekAmaliatHesab.طرف_وصول_به;
                            break;
                        case EnAmaliatChek.واگذاری_اسناد_دریافتی:
                            ETypeRadif = EBedBes == EnBedBes.Bedeh
                                             ? EnTypeRadifChekAmaliatHesab.واگذار_به
                                             : EnTypeRadifChekAmaliatHesab.طرف_واگذاریی;
                            break;
                        // Here Bedeh yields the طرف_ value and anything else yields
                        // عودت_واگذار_به, the reverse of the cases above; the same reversal holds
                        // for عودت_چک_درجریان_وصول below and for the انتظامی return cases under C
                        // and E.
                        case EnAmaliatChek.عودت_چک_واگذار_شده:
                            ETypeRadif = EBedBes == EnBedBes.Bedeh
                                             ? EnTypeRadifChekAmaliatHesab.طرف_عودت_واگذاریی
                                             : EnTypeRadifChekAmaliatHesab.عودت_واگذار_به;
                            break;
                        case EnAmaliatChek.برگشت_چک_دریافتی:
                            ETypeRadif = EBedBes == EnBedBes.Bedeh
                                             ? EnTypeRadifChekAmaliatHesab.برگشت_به
                                             : EnTypeRadifChekAmaliatHesab.طرف_برگشت;
                            break;
                        case EnAmaliatChek.تحویل_چک_برگشتی:
                            ETypeRadif =
                                EBedBes == EnBedBes.Bedeh ? EnTypeRadifChekAmaliatHesab.تحویل_به : EnTypeRadifChekAmaliatHesab.طرف_تحویل_به;
                            break;
                        case EnAmaliatChek.درجریان_وصول:
                            ETypeRadif =
                                EBedBes == EnBedBes.Bedeh ? EnTypeRadifChekAmaliatHesab.درجریان_وصول : EnTypeRadifChekAmaliatHesab.طرف_درجریان_وصول;
                            break;
                        case EnAmaliatChek.عودت_چک_درجریان_وصول:
                            ETypeRadif = EBedBes == EnBedBes.Bedeh
                                             ? EnTypeRadifChekAmaliatHesab.طرف_عودت_درجریان_وصول
                                             : EnTypeRadifChekAmaliatHesab.عودت_درجریان_وصول_به;
                            break;
                        // These listed but empty cases, like operations with no case at all, keep
                        // the result at non under D.
                        case EnAmaliatChek.پاس_چک_پرداختی:
                            break;
                        case EnAmaliatChek.برگشت_چک_پرداختی:
                            break;
                        case EnAmaliatChek.مسدود:
                            break;
                    }
                    break;
                // P has its own set of cases: operations such as وصول_چک_دریافتی and
                // واگذاری_اسناد_دریافتی have none here and return non.
                case EnD_P.P:
                    switch (EAmaliatChek)
                    {
                        case EnAmaliatChek.دريافت_چک:
                            // EBedBes = non is tested first, so a receipt with no side maps to the
                            // row بانک_پرداخت; Bedeh and Bestan then split on IsEF as under D, and
                            // any other value leaves non.
                            if (EBedBes == EnBedBes.non)
                                ETypeRadif = EnTypeRadifChekAmaliatHesab.بانک_پرداخت;
                            else if (EBedBes == EnBedBes.Bedeh)
                                ETypeRadif =
                                    IsEF ? EnTypeRadifChekAmaliatHesab.پرداخت_به_افتتاحیه : EnTypeRadifChekAmaliatHesab.پرداخت_به;
                            else if (EBedBes == EnBedBes.Bestan)
                                ETypeRadif =
                                    IsEF
                                        ? EnTypeRadifChekAmaliatHesab.طرف_پرداخت_افتتاحیه
                                        : EnTypeRadifChekAmaliatHesab.طرف_پرداخت;
                            break;
                        case EnAmaliatChek.پاس_چک_پرداختی:
                            ETypeRadif =
                                EBedBes == EnBedBes.Bedeh ? EnTypeRadifChekAmaliatHesab.پاس_از : EnTypeRadifChekAmaliatHesab.طرف_پاس;
                            break;
                        case EnAmaliatChek.برگشت_چک_پرداختی:
                            ETypeRadif = EBedBes == EnBedBes.Bedeh
                                             ? EnTypeRadifChekAmaliatHesab.گیرنده_برگشت
                                             : EnTypeRadifChekAmaliatHesab.طرف_برگشت_پرداختی;
                            break;
                        // Ignores both EBedBes and IsEF: every side gets بانک_باطل_کردن_چک, the
                        // same row E returns for this operation.
                        case EnAmaliatChek.باطل_کردن_چک:
                            ETypeRadif = EnTypeRadifChekAmaliatHesab.بانک_باطل_کردن_چک;
                            break;
                        case EnAmaliatChek.مسدود:
                            // مسدود and درجریان_وصول are listed but assign nothing, so they return
                            // non under P.
                            break;
                        case EnAmaliatChek.درجریان_وصول:
                            break;
                    }
                    break;
                // Under C only two operations have cases, both split by a plain Bedeh test, so
                // IsEF plays no part and EBedBes = non falls to the second value.
                case EnD_P.C:
                    switch (EAmaliatChek)
                    {
                        case EnAmaliatChek.دريافت_چک:
                            ETypeRadif = EBedBes == EnBedBes.Bedeh
                                             ? EnTypeRadifChekAmaliatHesab.دريافت_از_انتظامی
                                             : EnTypeRadifChekAmaliatHesab.طرف_دريافت_انتظامی;
                            break;
                        case EnAmaliatChek.عودت_چک_انتظامی_دریافتی:
                            ETypeRadif = EBedBes == EnBedBes.Bedeh
                                             ? EnTypeRadifChekAmaliatHesab.طرف_عودت_انتظامی_دریافتی
                                             : EnTypeRadifChekAmaliatHesab.عودت_انتظامی_دریافتی;
                            break;
                    }
                    break;
                case EnD_P.E:
                    switch (EAmaliatChek)
                    {
                        case EnAmaliatChek.دريافت_چک:
                            // Unlike C, E tests non first and gives بانک_پرداخت_انتظامی; every
                            // other side goes to the ternary, where only Bedeh gives
                            // پرداخت_به_انتظامی and Bestan or any other value gives
                            // طرف_پرداخت_انتظامی.
                            if (EBedBes == EnBedBes.non)
                                ETypeRadif = EnTypeRadifChekAmaliatHesab.بانک_پرداخت_انتظامی;
                            else
                                ETypeRadif = EBedBes == EnBedBes.Bedeh
                                                 ? EnTypeRadifChekAmaliatHesab.پرداخت_به_انتظامی
                                                 : EnTypeRadifChekAmaliatHesab.طرف_پرداخت_انتظامی;
                            break;
                        case EnAmaliatChek.عودت_چک_انتظامی_پرداختی:
                            ETypeRadif = EBedBes == EnBedBes.Bedeh
                                             ? EnTypeRadifChekAmaliatHesab.طرف_عودت_انتظامی_پرداخت
                                             : EnTypeRadifChekAmaliatHesab.عودت_انتظامی_پرداخت;
                            break;
                        case EnAmaliatChek.باطل_کردن_چک:
                            ETypeRadif = EnTypeRadifChekAmaliatHesab.بانک_باطل_کردن_چک;
                            break;
                        // Listed with no assignment, so this operation, which C maps, returns non
                        // under E.
                        case EnAmaliatChek.عودت_چک_انتظامی_دریافتی:
                            break;
                    }
                    break;
            }
            // Exactly one value leaves the method; no branch throws for an unlisted enum input.
            return ETypeRadif;
        }

        
        #region GetTypeRadif

        /// <summary>
        /// Builds a new list on every call, so callers may change it freely, holding the byte codes
        /// of one named group in the listed order. A type with no branch returns an empty list.
        /// Groups overlap: درجریان_وصول sits in both All and Bed, and پاس_از in both All and Bes.
        /// All does not hold every row type; it has no طرف_دريافت and no بانک_پرداخت, for instance.
        /// </summary>
        public List<byte> GetTypeRadif(EnGetTypeRadif type)
        {
            var li = new List<byte>();
            if (type == EnGetTypeRadif.All)
            {
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.دريافت_از));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.دريافت_از_افتتاحیه));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.درجریان_وصول));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_عودت_درجریان_وصول));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.واگذار_به));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.عودت_واگذار_به));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.وصول_به));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.برگشت_به));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.تحویل_به));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.دريافت_از_انتظامی));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_عودت_انتظامی_دریافتی));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.پرداخت_به));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.پرداخت_به_افتتاحیه));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.پاس_از));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.گیرنده_برگشت));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.بانک_باطل_کردن_چک));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.پرداخت_به_انتظامی));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_عودت_انتظامی_پرداخت));
            }
            else if (type == EnGetTypeRadif.Bed)
            {
                // Bed and Bes each hold seventeen codes and no code appears in both; the three
                // codes of the Bank group appear in neither.
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_دريافت));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_دريافت_افتتاحیه));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.درجریان_وصول));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_عودت_درجریان_وصول));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.واگذار_به));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_عودت_واگذاریی));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.وصول_به));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.برگشت_به));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.تحویل_به));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_دريافت_انتظامی));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_عودت_انتظامی_دریافتی));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.پرداخت_به));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.پرداخت_به_افتتاحیه));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_پاس));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_برگشت_پرداختی));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.پرداخت_به_انتظامی));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.عودت_انتظامی_پرداخت));
            }
            else if (type == EnGetTypeRadif.Bes)
            {
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.دريافت_از));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.دريافت_از_افتتاحیه));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_درجریان_وصول));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.عودت_درجریان_وصول_به));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_واگذاریی));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.عودت_واگذار_به));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_وصول_به));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_برگشت));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_تحویل_به));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.دريافت_از_انتظامی));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.عودت_انتظامی_دریافتی));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_پرداخت));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_پرداخت_افتتاحیه));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.پاس_از));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.گیرنده_برگشت));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_پرداخت_انتظامی));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_عودت_انتظامی_پرداخت));
            }
            else if (type == EnGetTypeRadif.DarPar)
            {
                // Seven codes: the دريافت_از and پرداخت_به rows in their plain, افتتاحیه and
                // انتظامی forms, plus بانک_باطل_کردن_چک.
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.دريافت_از));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.دريافت_از_افتتاحیه));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.دريافت_از_انتظامی));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.پرداخت_به));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.پرداخت_به_افتتاحیه));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.بانک_باطل_کردن_چک));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.پرداخت_به_انتظامی));
            }
            else if (type == EnGetTypeRadif.TarafDarPar)
            {
                // The six طرف_ counterparts of the DarParAz codes; DarParTaraf below lists the
                // same six codes in the same order.
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_دريافت));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_دريافت_افتتاحیه));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_دريافت_انتظامی));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_پرداخت));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_پرداخت_افتتاحیه));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_پرداخت_انتظامی));
            }
            else if (type == EnGetTypeRadif.DarParEf)
            {
                // Same as DarPar except that the two افتتاحیه entries are the طرف_ forms,
                // طرف_دريافت_افتتاحیه and طرف_پرداخت_افتتاحیه, instead of دريافت_از_افتتاحیه and
                // پرداخت_به_افتتاحیه.
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.دريافت_از));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_دريافت_افتتاحیه));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.دريافت_از_انتظامی));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.پرداخت_به));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_پرداخت_افتتاحیه));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.بانک_باطل_کردن_چک));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.پرداخت_به_انتظامی));
            }
            else if (type == EnGetTypeRadif.Bank)
            {
                // The three values the first GetTypeRadif returns with no side or regardless of
                // side: بانک_پرداخت (P with non), بانک_پرداخت_انتظامی (E with non) and
                // بانک_باطل_کردن_چک (P or E cancel).
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.بانک_پرداخت));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.بانک_پرداخت_انتظامی));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.بانک_باطل_کردن_چک));
            }
            else if (type == EnGetTypeRadif.DarParAz)
            {
                // DarPar without بانک_باطل_کردن_چک.
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.دريافت_از));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.دريافت_از_افتتاحیه));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.دريافت_از_انتظامی));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.پرداخت_به));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.پرداخت_به_افتتاحیه));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.پرداخت_به_انتظامی));
            }
            else if (type == EnGetTypeRadif.DarParOnly)
            {
                // Only the plain forms, with no افتتاحیه or انتظامی variant.
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.دريافت_از));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.پرداخت_به));
            }
            else if (type == EnGetTypeRadif.DarParTaraf)
            {
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_دريافت));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_دريافت_افتتاحیه));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_دريافت_انتظامی));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_پرداخت));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_پرداخت_افتتاحیه));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_پرداخت_انتظامی));
            }
            else if (type == EnGetTypeRadif.sanEft)
            {
                // Only these two codes make IsSanadEf return true.
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_دريافت_افتتاحیه));
                li.Add(clsMath.val_byteEnum(EnTypeRadifChekAmaliatHesab.طرف_پرداخت_افتتاحیه));
            }

            // Empty when no branch matched the requested group.
            return li;
        }

        #endregion
        #endregion

        #region Public Function
        /// <summary>
        /// True only for طرف_دريافت_افتتاحیه or طرف_پرداخت_افتتاحیه, which the first GetTypeRadif
        /// produces for Bestan receipts under D and P when clsUTRooz.IsSanadEf is true; their Bedeh
        /// counterparts دريافت_از_افتتاحیه and پرداخت_به_افتتاحیه return false. Rebuilds the sanEft
        /// list on every call. Takes a row type, unlike clsUTRooz.IsSanadEf, which takes a document
        /// type.
        /// </summary>
        public bool IsSanadEf(EnTypeRadifChekAmaliatHesab ETypeRadif)
        {
            // Compares byte codes, so the row type is converted with the same clsMath.val_byteEnum
            // that built the list.
            return GetTypeRadif(EnGetTypeRadif.sanEft).Contains(clsMath.val_byteEnum(ETypeRadif));
        }
        #endregion
    }

}
