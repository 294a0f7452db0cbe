/*
 * Turns cheque direction codes and operation codes into yes/no checks, byte lists and Persian
 * captions for grids, reports and accounting document descriptions. The file also grants a Windows
 * account full control of a file and converts a tax bill status to and from text. Direction codes
 * arrive as strings, bytes or EnTypeOrdersCheque and become EnD_P through the GetED_P overloads;
 * ChekIsDar, ChekIsEntzame and NameAmaliat call those overloads when given a string. The caption
 * methods build on one another: NameAmaliatChek takes the code-0 caption from OnvanAmaliatChek for
 * دريافت_چک, and SetOnvanAmaliat takes its title from the one-argument OnvanAmaliatChek. None of
 * the classes holds fields, so every call builds its result afresh and calls can come in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using System.ServiceProcess;
using System.Net.NetworkInformation;

namespace Utilities
{
    /// <summary>
    /// Holds no state, so any instance gives the same answers and one instance can be shared by any
    /// number of callers.
    /// </summary>
    public class clsUTChekHeader
    {   
        /// <summary>
        /// Returns true when the direction is D or C. A non-default ED_P wins and d_p is then
        /// ignored. Only when ED_P is left at non is d_p parsed through GetED_P, which throws for a
        /// name not in EnD_P. With both left at their defaults it throws, so callers must supply
        /// one of the two. Example: d_p "C" with ED_P left at non parses to C and gives true; ED_P
        /// P gives false whatever d_p holds.
        /// </summary>
        public bool ChekIsDar(string d_p = "", EnD_P ED_P=EnD_P.non)
        {
            if (ED_P==EnD_P.non && d_p == "")
                throw new Exception("D_P not find");
            else if (ED_P == EnD_P.non && d_p != "")
            {
                // Parsing happens only on this path, so an ED_P passed explicitly is never checked
                // against d_p.
                ED_P = GetED_P(d_p);
            }

            // C passes both this test and the one in ChekIsEntzame, so a direction can count for
            // both methods at once.
            if (ED_P == EnD_P.D || ED_P == EnD_P.C)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Follows the same input rules and exceptions as ChekIsDar but returns true for E or C;
        /// for example ED_P E gives true and ED_P D gives false.
        /// </summary>
        public bool ChekIsEntzame(string d_p = "", EnD_P ED_P = EnD_P.non)
        {
            if (ED_P == EnD_P.non && d_p == "")
                throw new Exception("D_P not find");
            else if (ED_P == EnD_P.non && d_p != "")
            {
                ED_P = GetED_P(d_p);
            }

            if (ED_P == EnD_P.E || ED_P == EnD_P.C)
                return true;
            else
                return false;
        }
        /// <summary>
        /// ECheckAmaliat 
        ///    دريافت چک
        ///    درجریان وصول
        ///    عودت چک درجریان وصول
        ///    عودت چک واگذار شده
        /// </summary>
        public List<byte>GetListAmaliatActive()
        {
            // Each code goes through clsMath.val_byteEnum, so the list holds bytes, the form that
            // AmaliatIsActive and OnvanActive compare against. A new list is built on every call,
            // so a caller that changes it affects no later call.
            var listEAmaliatChek = new List<byte>() { clsMath.val_byteEnum((object)EnAmaliatChek.دريافت_چک),clsMath.val_byteEnum((object)EnAmaliatChek.دريافت_چک), clsMath.val_byteEnum((object)EnAmaliatChek.دريافت_چک),
                clsMath.val_byteEnum((object)EnAmaliatChek.دريافت_چک),clsMath.val_byteEnum((object)EnAmaliatChek.درجریان_وصول),
                clsMath.val_byteEnum((object)EnAmaliatChek.عودت_چک_درجریان_وصول),clsMath.val_byteEnum((object)EnAmaliatChek.عودت_چک_واگذار_شده) };

            return listEAmaliatChek;
        }
        /// <summary>
        /// Joins GetListAmaliatDar and GetListAmaliatPar in that order into a new list. whitInvalid
        /// is passed straight through, so the باطل_کردن_چک code is appended at the end only when it
        /// is true.
        /// </summary>
        public List<byte> GetListAmaliatDarPar(bool whitInvalid = false)
        {
            List<byte> listEAmaliatChek = new List<byte>();
            listEAmaliatChek.AddRange(GetListAmaliatDar());
            listEAmaliatChek.AddRange(GetListAmaliatPar(whitInvalid));
            return listEAmaliatChek;
        }
        public List<byte> GetListAmaliatDar()
        {
            // Returns a new list on each call, so GetListAmaliatDarPar can copy it without sharing
            // storage with other callers.
            return new List<byte>() { clsMath.val_byteEnum((object)EnAmaliatChek.دريافت_چک), clsMath.val_byteEnum((object)EnAmaliatChek.دريافت_چک) };
        }
        /// <summary>
        /// Adds the base codes first and appends the باطل_کردن_چک code last when whitInvalid is
        /// true, so the list is one entry longer in that case.
        /// </summary>
        public List<byte> GetListAmaliatPar(bool whitInvalid)
        {
            List<byte> listEAmaliatChek = new List<byte>();
            listEAmaliatChek.Add(clsMath.val_byteEnum((object)EnAmaliatChek.دريافت_چک));
            listEAmaliatChek.Add(clsMath.val_byteEnum((object)EnAmaliatChek.دريافت_چک));
            if (whitInvalid)
                listEAmaliatChek.Add(clsMath.val_byteEnum((object)EnAmaliatChek.باطل_کردن_چک));
            return listEAmaliatChek;
        }
       
        /// <summary>
        /// Converts the operation to its byte code with the same helper the list uses, then tests
        /// membership in a freshly built GetListAmaliatActive list.
        /// </summary>
        public bool AmaliatIsActive(EnAmaliatChek EAmaliatChek)
        {
            return GetListAmaliatActive().Contains(clsMath.val_byteEnum((object)EAmaliatChek));
        }
        /// <summary>
        /// Runs the same membership test as AmaliatIsActive and hands the result to the bool
        /// overload, so the caption follows whatever GetListAmaliatActive contains.
        /// </summary>
        public string OnvanActive(EnAmaliatChek EAmaliatChek)
        {
            return OnvanActive(GetListAmaliatActive().Contains(clsMath.val_byteEnum((object)EAmaliatChek)));
        }
        /// <summary>
        /// Chooses between the names that clsFenvoTia.GetNameESetrr returns for EnActive.فعال and
        /// EnActive.غیر_فعال.
        /// </summary>
        public string OnvanActive(bool Active)
        {
            if (Active)
                return clsFenvoTia.GetNameESetrr((Enum)EnActive.فعال);
            else
                return clsFenvoTia.GetNameESetrr((Enum)EnActive.غیر_فعال);
        }
        /// <summary>
        /// Passes the enum value through clsMath.val_intEnum and then clsMath.val_bool and feeds
        /// the resulting flag to the bool overload. Which members count as true depends on those
        /// two conversions.
        /// </summary>
        public string OnvanActive(EnActive Active)
        {
            return OnvanActive(clsMath.val_bool((object)clsMath.val_intEnum((object)Active)));
        }
        /// <summary>
        /// Maps a numeric operation code to a Persian caption. D_P matters only for codes 0 and 1.
        /// Any code without a case, such as 14 or a negative value, leaves the empty string set at
        /// the start.
        /// </summary>
        public string OnvanAmaliatChek(int vos_pas, EnD_P D_P)
        {
            string OnvanE = "";
            switch (vos_pas)
            {
                // Code 0 takes its caption from the direction alone; non and any unlisted
                // direction value give an empty string.
                case 0:
                    if (D_P == EnD_P.D)
                        OnvanE = "دريافت چک";
                    else if (D_P == EnD_P.P)
                        OnvanE = "پرداخت چک";
                    else if (D_P == EnD_P.A)
                        OnvanE = "اقساط پرداخت";
                    else if (D_P == EnD_P.B)
                        OnvanE = "برگشت چک";
                    else if (D_P == EnD_P.G)
                        OnvanE = "اقساط دريافتی";
                    else if (D_P == EnD_P.C)
                        OnvanE = "چک انتظامی دريافتی";
                    else if (D_P == EnD_P.E)
                        OnvanE = "چک انتظامی پرداخت";
                    else
                        OnvanE = string.Empty;

                    break;
                case 1:
                    // The suffix depends on D_P: A or G append " قسط", non appends "چک/قسط", and
                    // every other direction, D included, appends " چک". So D gives "وصول چک".
                    OnvanE = "وصول" + (((D_P == EnD_P.A || D_P == EnD_P.G) == false) ? (((D_P == EnD_P.non) == false) ? " چک" : "چک/قسط") : " قسط");
                    break;
                case 2:
                    OnvanE = "واگذار چک";
                    break;
                case 3:
                    // Codes 3 and 5 return the same caption, as do codes 8 and 9, so a caller
                    // cannot tell those codes apart from the text alone.
                    OnvanE = "برگشت چک";
                    break;
                case 4:
                    OnvanE = "پاس چک";
                    break;
                case 5:
                    OnvanE = "برگشت چک";
                    break;
                case 6:
                    OnvanE = "چک در جريان وصول";
                    break;
                case 7:
                    OnvanE = "چک مسدود";
                    break;
                case 8:
                    OnvanE = "عودت چک";
                    break;
                case 9:
                    OnvanE = "عودت چک";
                    break;
                case 10:
                    OnvanE = "فعال شده";
                    break;
                case 11:
                    OnvanE = "چک باطل شده";
                    break;
                case 12:
                    OnvanE = "عودت چک انتظامی دريافتی";
                    break;
                case 13:
                    OnvanE = "عودت چک انتظامی پرداختی";
                    break;
                // Code 18 is the only case in this switch whose caption comes from
                // clsFenvoTia.GetNameESetrr rather than a literal.
                case 18:
                    OnvanE = clsFenvoTia.GetNameESetrr((Enum)EnAmaliatChek.تحویل_چک_برگشتی);
                    break;
            }
            return OnvanE;
        }
        /// <summary>
        /// Parses an EnD_P member name with Enum.TryParse, which is case-sensitive and also accepts
        /// numeric strings, so "2" yields the value 2 whether or not a member has it. Null or empty
        /// input fails. On failure it throws when throwException is true; otherwise it returns the
        /// default EnD_P value that TryParse leaves in eD_P.
        /// </summary>
        public EnD_P GetED_P(string D_P, bool throwException = true)
        {
            EnD_P eD_P;
            if (Enum.TryParse(D_P, out eD_P) == false)
                if (throwException)
                    throw new Exception("valuse " + D_P + " not in EnD_P");
            return eD_P;
        }
        public EnD_P GetED_P(byte D_P)
        {
            // A plain cast with no range check: any byte becomes an EnD_P, including values with
            // no named member.
            EnD_P eD_P = (EnD_P)D_P;
            return eD_P;
        }
        /// <summary>
        /// Maps the two cheque order types to D and P. Any other value, including an integer cast
        /// to the enum, throws.
        /// </summary>
        public EnD_P GetED_P(EnTypeOrdersCheque ETypeOrdersCheque)
        {
            EnD_P EnD_P = EnD_P.non;
            switch (ETypeOrdersCheque)
            {
                case EnTypeOrdersCheque.دریافتی:
                    EnD_P = EnD_P.D;
                    break;
                case EnTypeOrdersCheque.پرداختی:
                    EnD_P = EnD_P.P;
                    break;
                default:
                    throw new Exception("TypeOrdersCheque not valid ");
            }

            return EnD_P;
        }
        public string GetStrD_P(byte D_P)
        {
            // For a defined value ToString gives the member name, such as "D". A byte with no
            // matching member gives its digits, such as "200".
            EnD_P EE_D_P = (EnD_P)D_P;
            return EE_D_P.ToString();
        }
        /// <summary>
        /// Gives direction names as strings for comparing against stored text codes. D and C are
        /// the same directions for which ChekIsDar returns true.
        /// </summary>
        public List<string> GetED_PDar()
        {
            return new List<string>() { EnD_P.D.ToString() , EnD_P.C.ToString() };
        }
        /// <summary>
        /// The string counterpart of GetED_PDar for the other side, holding the names of P and E.
        /// </summary>
        public List<string> GetED_PPar()
        {
            return new List<string>() { EnD_P.P.ToString(), EnD_P.E.ToString() };
        }
        /// <summary>
        /// OnvanDate, OnvanBedeh, OnvanBestan
        /// </summary>
        public void SetOnvanAmaliat(EnAmaliatChek EAmaliatChek, out string OnvanEAmaliatChek, out string OnvanDate, out string OnvanBedeh, out string OnvanBestan)
        {

            // The title comes from the one-argument OnvanAmaliatChek, which has no case for
            // دريافت_چک, so that operation gets an empty title here.
            OnvanEAmaliatChek = OnvanAmaliatChek(EAmaliatChek);

            // All three captions start empty. Operations without a case, or whose case only
            // breaks, such as مسدود and باطل_کردن_چک, therefore return empty strings, and every
            // out parameter is assigned on every path.
            OnvanDate = string.Empty;
            OnvanBedeh = string.Empty;
            OnvanBestan = string.Empty;

            switch (EAmaliatChek)
            {
                case EnAmaliatChek.وصول_چک_دریافتی:
                    OnvanDate = "تاریخ وصول";
                    OnvanBedeh = "وصول به حساب";
                    OnvanBestan = "طرف حساب";
                    break;
                case EnAmaliatChek.واگذاری_اسناد_دریافتی:
                    OnvanDate = "تاریخ واگذاری";
                    OnvanBedeh = "واگذاری به";
                    OnvanBestan = "طرف حساب";
                    break;
                case EnAmaliatChek.برگشت_چک_دریافتی:
                    OnvanDate = "تاریخ برگشت";
                    OnvanBedeh = "صاحب چک";
                    OnvanBestan = "طرف حساب";
                    break;
                case EnAmaliatChek.تحویل_چک_برگشتی:
                    OnvanDate = "تاریخ تحویل";
                    OnvanBedeh = "صاحب چک";
                    OnvanBestan = "طرف حساب";
                    break;
                case EnAmaliatChek.پاس_چک_پرداختی:
                    OnvanDate = "تاریخ پاس";
                    OnvanBedeh = "پاس از صاحب";
                    OnvanBestan = "طرف حساب";
                    break;
                case EnAmaliatChek.برگشت_چک_پرداختی:
                    OnvanDate = "تاریخ برگشت";
                    OnvanBedeh = "گیرنده چک";
                    OnvanBestan = "طرف حساب";
                    break;
                case EnAmaliatChek.درجریان_وصول:
                    OnvanDate = "تاریخ تحویل چک";
                    OnvanBedeh = "واریز به حساب";
                    OnvanBestan = "طرف حساب";
                    break;
                case EnAmaliatChek.مسدود:
                    break;
                case EnAmaliatChek.عودت_چک_واگذار_شده:
                    OnvanDate = "تاریخ عودت";
                    OnvanBedeh = "دریافت از";
                    OnvanBestan = "طرف حساب";
                    break;
                case EnAmaliatChek.عودت_چک_درجریان_وصول:
                    OnvanDate = "تاریخ عودت";
                    OnvanBedeh = "دریافت از";
                    OnvanBestan = "طرف حساب";
                    break;
                case EnAmaliatChek.ActiveChekInSanad:
                    break;
                case EnAmaliatChek.باطل_کردن_چک:
                    break;
                // Here the side captions are swapped: "طرف حساب" goes to OnvanBedeh and "حساب
                // انتظامی" to OnvanBestan, the reverse of the پرداختی case that follows.
                case EnAmaliatChek.عودت_چک_انتظامی_دریافتی:
                    OnvanDate = "تاریخ عودت";
                    OnvanBedeh = "طرف حساب";
                    OnvanBestan = "حساب انتظامی";
                    break;
                case EnAmaliatChek.عودت_چک_انتظامی_پرداختی:
                    OnvanDate = "تاریخ عودت";
                    OnvanBedeh = "حساب انتظامی";
                    OnvanBestan = "طرف حساب";
                    break;
                case EnAmaliatChek.ActiveGhestInSanad:
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// Chooses a caption by direction first and operation second. Each caption comes from
        /// clsFenvoTia.GetNameESetrr on a matching EnSetrr member. The same operation can map to a
        /// different member for each direction, as دريافت_چک does under D, P, C and E. Any pairing
        /// without a case, and any direction other than D, P, C and E, returns an empty string.
        /// </summary>
        public string OnvanAmaliatChek(EnD_P ED_P, EnAmaliatChek EAmaliatChek)
        {
            string OnvanE = string.Empty;
            switch (ED_P)
            {
                case EnD_P.D:
                    switch (EAmaliatChek)
                    {
                        case EnAmaliatChek.دريافت_چک:
                            OnvanE = clsFenvoTia.GetNameESetrr((Enum)EnSetrr.دریافت_چک);
                            break;
                        case EnAmaliatChek.وصول_چک_دریافتی:
                            OnvanE = clsFenvoTia.GetNameESetrr((Enum)EnSetrr.وصول_چک_دریافتی);
                            break;
                        case EnAmaliatChek.واگذاری_اسناد_دریافتی:
                            OnvanE = clsFenvoTia.GetNameESetrr((Enum)EnSetrr.واگذاری_اسناد_دریافتی);
                            break;
                        case EnAmaliatChek.عودت_چک_واگذار_شده:
                            OnvanE = clsFenvoTia.GetNameESetrr((Enum)EnSetrr.عودت_چک_واگذار_شده);
                            break;
                        case EnAmaliatChek.برگشت_چک_دریافتی:
                            OnvanE = clsFenvoTia.GetNameESetrr((Enum)EnSetrr.برگشت_چک_دریافتی);
                            break;
                        case EnAmaliatChek.تحویل_چک_برگشتی:
                            OnvanE = clsFenvoTia.GetNameESetrr((Enum)EnSetrr.تحویل_چک_برگشت_شده_به_صاحب_چک);
                            break;
                        case EnAmaliatChek.درجریان_وصول:
                            OnvanE = clsFenvoTia.GetNameESetrr((Enum)EnSetrr.چک_در_جریان_وصول);
                            break;
                        case EnAmaliatChek.عودت_چک_درجریان_وصول:
                            OnvanE = clsFenvoTia.GetNameESetrr((Enum)EnSetrr.عودت_چک_درجریان_وصول);
                            break;
                        // پاس_چک_پرداختی, برگشت_چک_پرداختی and مسدود give no caption under D. The
                        // first two get one only under P.
                        case EnAmaliatChek.پاس_چک_پرداختی:
                            break;
                        case EnAmaliatChek.برگشت_چک_پرداختی:
                            break;
                        case EnAmaliatChek.مسدود:
                            break;

                        default:
                            break;
                    }
                    break;
                case EnD_P.P:

                    switch (EAmaliatChek)
                    {
                        case EnAmaliatChek.دريافت_چک:
                            OnvanE = clsFenvoTia.GetNameESetrr((Enum)EnSetrr.پرداخت_چک);
                            break;
                        case EnAmaliatChek.پاس_چک_پرداختی:
                            OnvanE = clsFenvoTia.GetNameESetrr((Enum)EnSetrr.پاس_چک_پرداختی);
                            break;
                        case EnAmaliatChek.برگشت_چک_پرداختی:
                            OnvanE = clsFenvoTia.GetNameESetrr((Enum)EnSetrr.برگشت_چک_پرداختی);
                            break;
                        case EnAmaliatChek.باطل_کردن_چک:
                            OnvanE = clsFenvoTia.GetNameESetrr((Enum)EnSetrr.باطل_کردن_چک);
                            break;
                        default:
                            break;
                    }
                    break;
                // Under C and E only دريافت_چک and the matching انتظامی return operation have
                // captions; every other operation returns empty.
                case EnD_P.C:
                    switch (EAmaliatChek)
                    {
                        case EnAmaliatChek.دريافت_چک:
                            OnvanE = clsFenvoTia.GetNameESetrr((Enum)EnSetrr.دريافت_چک_انتظامی);
                            break;
                        case EnAmaliatChek.عودت_چک_انتظامی_دریافتی:
                            OnvanE = clsFenvoTia.GetNameESetrr((Enum)EnSetrr.عودت_چک_انتظامی_دريافت);
                            break;
                        default:
                            break;
                    }
                    break;
                case EnD_P.E:
                    switch (EAmaliatChek)
                    {
                        case EnAmaliatChek.دريافت_چک:
                            OnvanE = clsFenvoTia.GetNameESetrr((Enum)EnSetrr.پرداخت_چک_انتظامی);
                            break;
                        case EnAmaliatChek.عودت_چک_انتظامی_پرداختی:
                            OnvanE = clsFenvoTia.GetNameESetrr((Enum)EnSetrr.عودت_چک_انتظامی_پرداخت);
                            break;
                        default:
                            break;
                    }
                    break;



            }

            return OnvanE;

        }
        /// <summary>
        /// Chooses a caption from the operation alone and ignores direction. دريافت_چک has no case
        /// and falls to default, so it returns empty; مسدود, ActiveChekInSanad and
        /// ActiveGhestInSanad return empty too. Where this overload and the two-argument one both
        /// name an operation, they use the same EnSetrr member, for example وصول_چک_دریافتی.
        /// </summary>
        public string OnvanAmaliatChek(EnAmaliatChek EAmaliatChek)
        {
            string OnvanE = string.Empty;      
           
                    switch (EAmaliatChek)
                    {
                        case EnAmaliatChek.وصول_چک_دریافتی:
                            OnvanE = clsFenvoTia.GetNameESetrr((Enum)EnSetrr.وصول_چک_دریافتی);
                            break;
                        case EnAmaliatChek.واگذاری_اسناد_دریافتی:
                            OnvanE = clsFenvoTia.GetNameESetrr((Enum)EnSetrr.واگذاری_اسناد_دریافتی);
                            break;
                        case EnAmaliatChek.برگشت_چک_دریافتی:
                            OnvanE = clsFenvoTia.GetNameESetrr((Enum)EnSetrr.برگشت_چک_دریافتی);
                            break;
                        case EnAmaliatChek.تحویل_چک_برگشتی:
                            OnvanE = clsFenvoTia.GetNameESetrr((Enum)EnSetrr.تحویل_چک_برگشت_شده_به_صاحب_چک);
                            break;
                        case EnAmaliatChek.پاس_چک_پرداختی:
                            OnvanE = clsFenvoTia.GetNameESetrr((Enum)EnSetrr.پاس_چک_پرداختی);
                            break;
                        case EnAmaliatChek.برگشت_چک_پرداختی:
                            OnvanE = clsFenvoTia.GetNameESetrr((Enum)EnSetrr.برگشت_چک_پرداختی);
                            break;
                        case EnAmaliatChek.درجریان_وصول:
                            OnvanE = clsFenvoTia.GetNameESetrr((Enum)EnSetrr.چک_در_جریان_وصول);
                            break;
                        case EnAmaliatChek.مسدود:
                            break;
                        case EnAmaliatChek.عودت_چک_واگذار_شده:
                            OnvanE = clsFenvoTia.GetNameESetrr((Enum)EnSetrr.عودت_چک_واگذار_شده);
                            break;
                        case EnAmaliatChek.عودت_چک_درجریان_وصول:
                            OnvanE = clsFenvoTia.GetNameESetrr((Enum)EnSetrr.عودت_چک_درجریان_وصول);
                            break;
                        case EnAmaliatChek.ActiveChekInSanad:
                            break;
                        case EnAmaliatChek.باطل_کردن_چک:
                            OnvanE = clsFenvoTia.GetNameESetrr((Enum)EnSetrr.باطل_کردن_چک);
                            break;
                        case EnAmaliatChek.عودت_چک_انتظامی_دریافتی:
                            OnvanE = clsFenvoTia.GetNameESetrr((Enum)EnSetrr.عودت_چک_انتظامی_دريافت);
                            break;
                        case EnAmaliatChek.عودت_چک_انتظامی_پرداختی:
                            OnvanE = clsFenvoTia.GetNameESetrr((Enum)EnSetrr.عودت_چک_انتظامی_پرداخت);
                            break;
                        case EnAmaliatChek.ActiveGhestInSanad:
                            break;
                        default:
                            break;
                    }
                   
            return OnvanE;

        }
        /// <summary>
        /// countChek بیشتر از یک باشد سند افتتاحیه و بیان موضوع چک فقط چک به جایش بروه
        /// </summary>
        public string CreateSharhChekFroSanad(int radif_ch, EnD_P ED_P, long number, EnAmaliatChek Amaliat, EnAmaliatChek CurrentAmaliat, string Date = "", EnSanadType ESanadType = EnSanadType.سند_حسابداری,int countChek= 0)
        {
            // Isdate records whether the suffix carries the date. Cases that set a label without
            // setting Isdate, such as تحویل_چک_برگشتی and the two انتظامی returns, end with only
            // the row and the number.
            bool Isdate = false;
            string OnvanSharhChek = string.Empty;
            // Amaliat chooses the label. ED_P matters only for دريافت_چک and وصول_چک_دریافتی, and
            // CurrentAmaliat only for وصول_چک_دریافتی.
            switch (Amaliat)
            {
                #region
                case EnAmaliatChek.هیچکدام:
                    break;
                case EnAmaliatChek.دريافت_چک:
                    switch (ED_P)
                    {
                        case EnD_P.non:
                            break;
                        case EnD_P.B:
                            break;
                        case EnD_P.C:

                            // On an opening document with more than one cheque, the label carries
                            // the count, so countChek 3 gives "دريافت 3 فقره چک انتظامی". A
                            // countChek of 0 or 1 always takes the single-cheque form in « ».
                            OnvanSharhChek = ESanadType == EnSanadType.سند_افتتاحیه && countChek>1 ? "دريافت " + countChek  + " فقره چک انتظامی" : " « دريافت چک انتظامی » ";
                            Isdate = true;
                            break;
                        case EnD_P.D:

                            OnvanSharhChek = ESanadType == EnSanadType.سند_افتتاحیه && countChek > 1 ? "دريافت " + countChek + " فقره چک": " « دريافت چک » ";
                            Isdate = true;
                            break;
                        case EnD_P.E:

                            OnvanSharhChek = ESanadType == EnSanadType.سند_افتتاحیه && countChek > 1 ? "پرداخت " + countChek + " فقره چک انتظامی" : " « پرداخت چک انتظامی » ";
                            Isdate = true;
                            break;
                        case EnD_P.P:

                            OnvanSharhChek = ESanadType == EnSanadType.سند_افتتاحیه && countChek > 1 ? "پرداخت "+ countChek  + " فقره چک": " « پرداخت چک » ";
                            Isdate = true;
                            break;
                        default:
                            break;
                    }                   
                    break;
                case EnAmaliatChek.وصول_چک_دریافتی:
                    // Isdate is set before the direction test. A direction other than D therefore
                    // leaves the label empty but still gets the dated suffix.
                    Isdate = true;
                        if (ED_P == EnD_P.D)
                        OnvanSharhChek = CurrentAmaliat == EnAmaliatChek.برگشت_چک_دریافتی ? " « وصول چک برگشتي » " : " « وصول چک » ";                
                    break;
                case EnAmaliatChek.تحویل_چک_برگشتی:
                    OnvanSharhChek = " « تحویل چک برگشتی  » ";
                    break;
                case EnAmaliatChek.واگذاری_اسناد_دریافتی:
                    OnvanSharhChek = " « واگذاري چک » ";
                    Isdate = true;
                    break;
                case EnAmaliatChek.برگشت_چک_دریافتی:
                    OnvanSharhChek = " « برگشت چک  » ";
                    Isdate = true;
                    break;
                case EnAmaliatChek.پاس_چک_پرداختی:
                    OnvanSharhChek = " « پاس چک » ";
                    Isdate = true;
                    break;
                case EnAmaliatChek.برگشت_چک_پرداختی:
                    OnvanSharhChek = " « برگشت چک  » ";
                    Isdate = true;
                    break;
                case EnAmaliatChek.درجریان_وصول:
                    // Uses the same count rule as دريافت_چک: the count form appears only on an
                    // opening document with countChek above 1.
                    OnvanSharhChek = ESanadType == EnSanadType.سند_افتتاحیه && countChek > 1 ? "تحويل " + countChek  + " فقره چک": " « تحويل چک » ";
                    Isdate = true;
                    break;
                case EnAmaliatChek.مسدود:
                    break;
                case EnAmaliatChek.عودت_چک_واگذار_شده:
                    OnvanSharhChek =" « عودت چک » ";
                    Isdate = true;
                    break;
                case EnAmaliatChek.عودت_چک_درجریان_وصول:
                    OnvanSharhChek = " « عودت چک در جريان وصول » ";
                    Isdate = true;
                    break;
                case EnAmaliatChek.ActiveChekInSanad:
                    break;
                case EnAmaliatChek.باطل_کردن_چک:
                    break;
                case EnAmaliatChek.عودت_چک_انتظامی_دریافتی:
                    OnvanSharhChek = " « عودت چک انتظامی دريافتی » ";
                    break;
                case EnAmaliatChek.عودت_چک_انتظامی_پرداختی:
                    OnvanSharhChek = " « عودت چک انتظامی پرداختی » ";
                    break;
                case EnAmaliatChek.ActiveGhestInSanad:
                    break;
                default:
                    break;
                    #endregion
            }

            // Appends "radif_ch - number", plus " - Date" when Isdate is set. Trace:
            // پاس_چک_پرداختی with radif_ch 2, number 5001, an ordinary document and Date d gives "
            // « پاس چک » 2 - 5001 - d". This count test does not look at Amaliat, so an opening
            // document with countChek above 1 drops the suffix even for operations whose label has
            // no count.
            OnvanSharhChek += ESanadType == EnSanadType.سند_افتتاحیه && countChek > 1 ? "" : radif_ch + " - " + number + (Isdate ? " - " + Date  : "");
            return OnvanSharhChek;
        }
        /// <summary>
        /// Enum.TryParse D_P و اگر بزاریم چک ریترن نال میده EnD_P.non اگر به جای این بزاریم 
        /// D_P اگر وارد بشه این و واگذار می کنه
        /// </summary>
        public string NameAmaliat(EnD_P D_P = EnD_P.non, string d_p = "")
        {
            // A non-empty d_p overrides D_P and is parsed by GetED_P, which throws on a name not
            // in EnD_P. Only the empty string skips parsing, so a null d_p also reaches GetED_P
            // and throws.
            string NameAmaliatChek = string.Empty;
            if (d_p != "")
                D_P = GetED_P(d_p);
            // non and any value without a case give an empty string.
            switch (D_P)
            {
                case EnD_P.D:
                    NameAmaliatChek = "چک دريافتی";
                    break;
                case EnD_P.P:
                    NameAmaliatChek = "چک پرداختی";

                    break;
                case EnD_P.G:
                    NameAmaliatChek = "اقساط دريافتی";
                    break;
                case EnD_P.A:
                    NameAmaliatChek = "اقساط پرداختی";
                    break;
                case EnD_P.B:
                    NameAmaliatChek = "چک برگشتي";
                    break;
                case EnD_P.C:
                    NameAmaliatChek = "چک انتظامی دريافتی";
                    break;
                case EnD_P.E:
                    NameAmaliatChek = "چک انتظامی پرداخت";
                    break;
                case EnD_P.non:
                default:
                    NameAmaliatChek = string.Empty;
                    break;
            }
            return NameAmaliatChek;
        }
        /// <summary>
        /// 
        /// قسط
        /// * موضوع چک/قسط
        ///دريافت چک
        ///  وصول چک
        ///  وصول چک برگشتی
        ///  پاس چک
        ///  برگشت چک
        ///  واگذار چک
        ///  واگذار چک برگشتی
        /// پرداخت چک
        ///  پاس چک
        ///  برگشت چک
        /// 
        /// 
        /// </summary>
        public string NameAmaliatChek(int vos_pas, EnD_P D_P, bool full = false)
        {

            // Gives shorter words for the same numeric codes as OnvanAmaliatChek(int, EnD_P). full
            // appends a preposition for code 0 and switches several codes to a longer form. Codes
            // without a case give an empty string.
            string OnvanE = "";
            switch (vos_pas)
            {
                case 0:
                    if (D_P == EnD_P.D)
                        OnvanE = "دريافت" + (full ? " از" : "");
                    else if (D_P == EnD_P.P)
                        OnvanE = "پرداخت" + (full ? " به" : "");
                    else if (D_P == EnD_P.A)
                        OnvanE = "اقساط پرداخت" + (full ? " به" : "");
                    else if (D_P == EnD_P.B)
                        OnvanE = "برگشتی" + (full ? " از" : "");
                    else if (D_P == EnD_P.G)
                        OnvanE = "اقساط دريافتی" + (full ? " از" : "");
                    else if (D_P == EnD_P.C)
                        OnvanE = "انتظامی دريافتی" + (full ? " از" : "");
                    else if (D_P == EnD_P.E)
                        OnvanE = "انتظامی پرداخت" + (full ? " به" : "");
                    else
                        OnvanE = string.Empty;
                    break;
                    
                case 1:
                    // The conditional binds looser than +, so with full set the result is "وصول
                    // به" whatever D_P is. Only the short form appends " چک", or " قسط" for A and
                    // G.
                    OnvanE = full ? "وصول به" : "وصول" + (((D_P == EnD_P.A || D_P == EnD_P.G) == false) ? " چک" : " قسط");
                    break;
                    
                case 2:
                    OnvanE = full ? "واگذار به" : "واگذار";
                    break;
                case 3:
                    // Codes 3, 7, 12, 13 and 18 return the same text whether full is set or not.
                    OnvanE = "برگشت";
                    break;
                case 4:
                    // Several full forms, those of codes 4, 5, 6, 8 and 9, carry leading and
                    // trailing spaces that the short forms lack.
                    OnvanE = full ? " پاس به  " : "پاس";
                    break;
                case 5:
                    OnvanE = full ? " برگشت به  " : "برگشت";
                    break;
                case 6:
                    OnvanE = full ? " درجريان وصول به "  : "در جريان وصول";
                    break;
                case 7:
                    OnvanE = "مسدود";
                    break;
                case 8:
                    OnvanE = full ? " عودت از "  : "عودت";
                    break;
                case 9:
                    OnvanE =     full ? " عودت از "  : "عودت";
                    break;
                case 10:
                    OnvanE = full ? "فعال شده"  : "فعال";
                    break;
                case 11:
                    OnvanE = full ? "باطل شده"  : "باطل";
                    break;
                case 12:
                    OnvanE = "عودت چک انتظامی دريافتی";
                    break;
                case 13:
                    OnvanE = "عودت چک انتظامی پرداختی";
                    break;
                case 18:
                    OnvanE = "تحویل چک برگشت";
                    break;
                default:
                    break;
            }
            return OnvanE; 
           
        }
        /// <summary>
        /// For D, P, C and E, دريافت_چک takes the code-0 caption from OnvanAmaliatChek for that
        /// direction. Every other operation takes the name clsFenvoTia.GetNameESetrr gives for the
        /// EnAmaliatChek value itself, not for an EnSetrr member. Any other direction returns an
        /// empty string.
        /// </summary>
        public string NameAmaliatChek(EnAmaliatChek EAmaliatChek, EnD_P D_P)
        {
            string NameAmaliat = string.Empty;
        
            switch (D_P)
            {
                case EnD_P.D:
                    switch (EAmaliatChek)
                    {
                        case EnAmaliatChek.دريافت_چک:
                            NameAmaliat = OnvanAmaliatChek(0, D_P);
                            break;
                        default:
                            NameAmaliat =clsFenvoTia.GetNameESetrr((Enum)EAmaliatChek);
                            break;

                    }
                    break;
                case EnD_P.P:
                    switch (EAmaliatChek)
                    {
                        case EnAmaliatChek.دريافت_چک:
                            NameAmaliat = OnvanAmaliatChek(0, D_P);
                            break;
                        default:
                            NameAmaliat =clsFenvoTia.GetNameESetrr((Enum)EAmaliatChek);
                            break;

                    }
                    break;
                case EnD_P.C:
                    switch (EAmaliatChek)
                    {
                        case EnAmaliatChek.دريافت_چک:
                            NameAmaliat = OnvanAmaliatChek(0, D_P);
                            break;
                        default:
                            NameAmaliat =clsFenvoTia.GetNameESetrr((Enum)EAmaliatChek);
                            break;

                    }
                    break;
                case EnD_P.E:
                    switch (EAmaliatChek)
                    {
                        case EnAmaliatChek.دريافت_چک:
                            NameAmaliat = OnvanAmaliatChek(0, D_P);
                            break;
                        default:
                            NameAmaliat =clsFenvoTia.GetNameESetrr((Enum)EAmaliatChek);
                            break;

                    }
                    break;
                default:
                    break;
            }
            return NameAmaliat;

        }
        /// <summary>
        /// Maps a cheque-list report setting to an EnSetrr level member and the EnD_P direction it
        /// filters on. Both out values are set together in each case. Any setting not listed
        /// throws, with its name from clsFenvoTia.GetNameESetrr in the message. Example:
        /// لیست_چکهای_پاس_شده gives سطح_شناور_حساب_در___پرداخت_چک and P.
        /// </summary>
        public void GetpED_POfEsetrr(EnSetrr pESetrr, out  EnSetrr ESetrrLevel, out EnD_P pED_P)
        {
            switch (pESetrr)
            {
                
                case EnSetrr.لیست_چکهاي_دريافتي_نزد_صندوق:
                case EnSetrr.لیست_چکهای_دریافتی:
                case EnSetrr.گزارش_وضعیت_چکهای_مرتبط_با_ویزيتور:
                case EnSetrr.لیست_چکهای_در_جریان_وصول:
                case EnSetrr.لیست_چکهای_در_جریان_وصول_عودت_شده:
                case EnSetrr.لیست_چکهای_واگذار_شده:
                case EnSetrr.لیست_چکهای_واگذار_شده_عودت_شده:
                case EnSetrr.لیست_چکهای_دریافتی_وصول_شده:
                case EnSetrr.لیست_چکهای_برگشتی:
                case EnSetrr.گزارش_چک_های_برگشتی_به_تفکیک_عوامل_فروش:
                case EnSetrr.لیست_چکهای_برگشتی_تحویل_شده:

                    ESetrrLevel = EnSetrr.سطح_شناور_حساب_در___دریافت_چک;
                    pED_P = EnD_P.D;
                    break;
           
                case EnSetrr.لیست_چکهای_پاس_شده:
                case EnSetrr.لیست_چکهای_پرداختی:            
                case EnSetrr.لیست_چکهای_برگشت_شده:

                    ESetrrLevel = EnSetrr.سطح_شناور_حساب_در___پرداخت_چک;
                    pED_P = EnD_P.P;
                    break;

                // The انتظامی lists share levels with the other lists but yield C and E rather
                // than D and P.
                case EnSetrr.ليست_چک_های_انتظامی_دريافتی:
                    ESetrrLevel = EnSetrr.سطح_شناور_حساب_در___دریافت_چک;
                    pED_P = EnD_P.C;
                    break;
                case EnSetrr.ليست_چک_های_انتظامی_پرداختی:
                    ESetrrLevel = EnSetrr.سطح_شناور_حساب_در___پرداخت_چک;
                    pED_P = EnD_P.E;
                    break;
                default:
                    throw new Exception("pESetrr : "+ clsFenvoTia.GetNameESetrr((Enum)pESetrr)+" not in ");
                    
            }

            
        }
     
    }
    public class clsFileAccessControl
    {
        /// <summary>
        /// Gives AccountName full control by adding a single allow rule to the file's existing
        /// FileSecurity. A missing file does nothing. Any exception is swallowed, so the caller gets no
        /// sign of failure.
        /// </summary>
        public void AddAccessControl(string FullFileName, string AccountName)
        {
            try 
            {

                // File.Exists also returns false for a path the process cannot see or for a null
                // path, so such a file is treated as missing.
                if (File.Exists(FullFileName))
                {
                    // Reads the current ACL, adds the rule to that copy in memory and writes the
                    // whole descriptor back. The rule reaches the file only through
                    // SetAccessControl, and existing rules stay because the copy is extended, not
                    // replaced.
                    System.Security.AccessControl.FileSecurity fileSec = File.GetAccessControl(FullFileName);
                    fileSec.AddAccessRule(new System.Security.AccessControl.FileSystemAccessRule(AccountName, System.Security.AccessControl.FileSystemRights.FullControl, System.Security.AccessControl.AccessControlType.Allow));
                    File.SetAccessControl(FullFileName, fileSec);
                }
            
            }
            catch 
            { 
            
            }
        }
    }
    /// <summary>
    /// Extension methods that turn EnGovTaxTaxBillStatus into a Persian caption and parse the
    /// member names back.
    /// </summary>
    public static class ClsUtEnum
    {
        /// <summary>
        /// Unlisted values, including integers cast to the enum, return an empty string, the same
        /// as هیچکدام.
        /// </summary>
        public static string GetNameBillStatus(this EnGovTaxTaxBillStatus EGovTaxTaxBillStatus)
        {
            string Name = string.Empty;
            switch (EGovTaxTaxBillStatus)
            {
                
                case EnGovTaxTaxBillStatus.هیچکدام:
                    Name = "";
                    break;
                case EnGovTaxTaxBillStatus.SUCCESS:
                    Name = "موفقیت";
                    break;
                case EnGovTaxTaxBillStatus.FAILED:
                    Name = "ناموفق";
                    break;
                case EnGovTaxTaxBillStatus.PENDING:
                    Name = "در انتظار";
                    break;
                case EnGovTaxTaxBillStatus.NOT_FOUND:
                    Name = "یافت نشد";
                    break;
                case EnGovTaxTaxBillStatus.IN_PROGRESS:
                    Name = "در حال پیشرفت";
                    break;
               
                default:
                    break;
            }

            return Name;
        }
        /// <summary>
        /// Matches exact, case-sensitive member names, so "success" or a null string falls to
        /// default and returns هیچکدام. For the six listed members, passing x.ToString() returns x,
        /// because each case label equals the member's name.
        /// </summary>
        public static EnGovTaxTaxBillStatus GetEnGovTaxTaxBillStatus(this string EGovTaxTaxBillStatus)
        {
            EnGovTaxTaxBillStatus EEGovTaxTaxBillStatus= EnGovTaxTaxBillStatus.هیچکدام;
            switch (EGovTaxTaxBillStatus)
            {
                case "هیچکدام":
                    EEGovTaxTaxBillStatus = EnGovTaxTaxBillStatus.هیچکدام;
                    break;
                case "SUCCESS":
                    EEGovTaxTaxBillStatus = EnGovTaxTaxBillStatus.SUCCESS;
                    break;
                case "FAILED":
                    EEGovTaxTaxBillStatus = EnGovTaxTaxBillStatus.FAILED;
                    break;
                case "PENDING":
                    EEGovTaxTaxBillStatus = EnGovTaxTaxBillStatus.PENDING;
                    break;
                case "NOT_FOUND":
                    EEGovTaxTaxBillStatus = EnGovTaxTaxBillStatus.NOT_FOUND;
                    break;
                case "IN_PROGRESS":
                    EEGovTaxTaxBillStatus = EnGovTaxTaxBillStatus.IN_PROGRESS;
                    break;
              
                default:
                    break;
            }
            return EEGovTaxTaxBillStatus;
        }
    }
   



}
