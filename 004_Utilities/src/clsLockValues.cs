/*
 * Keeps the licence as plain public fields and has no methods, so its values are only what outside
 * code writes into it. Each module has one enum-typed tier field, and every tier enum declares non
 * first. That makes non member 0, the default value of each tier field. The other members follow
 * in declared order, so a tier's int value is its position in the list. Counts, version texts and
 * With* switches sit beside the tiers and take the language defaults.
 */
namespace Utilities
{
    /// <summary>
    /// The licence as read from the lock (clsPublicUtilityVariable.objLockValues): one tier per
    /// module, the licence version, the serial and limits, and the With* switches that say which
    /// modules take part in the lock test (clsFennotroLock.k.hf, GetListRemoveItem). Nothing
    /// here reads the lock; the program fills it from the device. A fresh object holds no
    /// licence: every tier is non, which clsFennotroLock.u.hi turns into EnValuseVer.non, every
    /// switch is off, and it is the trial (IsDemo), so the trial limits hold until a lock is read.
    /// </summary>
    public class clsLockValues
    {
        /// <summary>
        /// Numbering: non is 0, BS is 1, B1 to B30 are 2 to 31, S1 to S10 are 32 to 41, and
        /// quadaZo2 is 42.
        /// </summary>
        public enum EnCommercialStone
        {
            non,
            BS,
            B1,
            B2,
            B3,
            B4,
            B5,
            B6,
            B7,
            B8,
            B9,
            B10,
            B11,
            B12,
            B13,
            B14,
            B15,
            B16,
            B17,
            B18,
            B19,
            B20,
            B21,
            B22,
            B23,
            B24,
            B25,
            B26,
            B27,
            B28,
            B29,
            B30,
            S1,
            S2,
            S3,
            S4,
            S5,
            S6,
            S7,
            S8,
            S9,
            S10,
            quadaZo2,
        }

        /// <summary>
        /// Starts at E0, so each member's number is one above its suffix: E0 is 1 and E10 is 11.
        /// </summary>
        public enum EnNetwork
        {
            non,
            E0,
            E1,
            E2,
            E3,
            E4,
            E5,
            E6,
            E7,
            E8,
            E9,
            E10,
        }

        /// <summary>
        /// T1 to T10 are 1 to 10, so the number equals the suffix. EnStipend, EnPerennial, EnChart,
        /// EnGovTax, En_CRM, EnDashboard, EnVisitor, EnGPS, EnWebAssistant and EnImport also start
        /// at suffix 1 and follow the same rule.
        /// </summary>
        public enum EnProduction
        {
            non,
            T1,
            T2,
            T3,
            T4,
            T5,
            T6,
            T7,
            T8,
            T9,
            T10,
        }

        public enum EnStipend
        {
            non,
            H1,
            H2,
            H3,
        }

        public enum EnPerennial
        {
            non,
            C1,
            C2,
            C3,
            C4,
            C5,
        }

        /// <summary>
        /// Enums with one member beside non (EnV11, EnDramatic, EnV19, EnStockHolder and EnV28 to
        /// EnV30) hold only 0 or 1.
        /// </summary>
        public enum EnV11
        {
            non,
            A,
        }

        public enum EnChart
        {
            non,
            D1,
            D2,
            D3,
            D4,
            D5,
            D6,
            D7,
            D8,
            D9,
            D10,
        }

        public enum EnDramatic
        {
            non,
            N,
        }

        /// <summary>
        /// Starts at F0, so F0 is 1 and F7 is 8.
        /// </summary>
        public enum EnLevelAfloat
        {
            non,
            F0,
            F1,
            F2,
            F3,
            F4,
            F5,
            F6,
            F7,
        }

        public enum EnGovTax
        {
            non,
            M1,
            M2,
            M3,
            M4,
            M5,
            M6,
            M7,
            M8,
            M9,
            M10,
        }

        /// <summary>
        /// Starts at R0, so R0 is 1 and R21 is 22.
        /// </summary>
        public enum EnMultiCorporation
        {
            non,
            R0,
            R1,
            R2,
            R3,
            R4,
            R5,
            R6,
            R7,
            R8,
            R9,
            R10,
            R11,
            R12,
            R13,
            R14,
            R15,
            R16,
            R17,
            R18,
            R19,
            R20,
            R21,
        }

        public enum En_CRM
        {
            non,
            P1,
            P2,
            P3,
            P4,
            P5,
            P6,
            P7,
            P8,
        }

        /// <summary>
        /// Member 1 is بدون_محدودیت (no limit). The تا members follow in steps of five, from تا5 as
        /// 2 up to تا35 as 8. So past member 1, a larger number does not mean a larger limit.
        /// </summary>
        public enum EnV18
        {
            non,
            بدون_محدودیت,
            تا5,
            تا10,
            تا15,
            تا20,
            تا25,
            تا30,
            تا35,
        }

        public enum EnV19
        {
            non,
            Q,
        }

        public enum EnStockHolder
        {
            non,
            O,
        }

        public enum EnDashboard
        {
            non,
            Z1,
            Z2,
            Z3,
            Z4,
            Z5,
        }

        public enum EnVisitor
        {
            non,
            Y1,
            Y2,
            Y3,
            Y4,
            Y5,
        }

        /// <summary>
        /// Three series of ten: W1ï1î to W1ï10î are 1 to 10, W2ï1î to W2ï10î are 11 to 20, and
        /// W3ï1î to W3ï10î are 21 to 30.
        /// </summary>
        public enum EnRestaurantAssistant
        {
            non,
            W1ï1î,
            W1ï2î,
            W1ï3î,
            W1ï4î,
            W1ï5î,
            W1ï6î,
            W1ï7î,
            W1ï8î,
            W1ï9î,
            W1ï10î,
            W2ï1î,
            W2ï2î,
            W2ï3î,
            W2ï4î,
            W2ï5î,
            W2ï6î,
            W2ï7î,
            W2ï8î,
            W2ï9î,
            W2ï10î,
            W3ï1î,
            W3ï2î,
            W3ï3î,
            W3ï4î,
            W3ï5î,
            W3ï6î,
            W3ï7î,
            W3ï8î,
            W3ï9î,
            W3ï10î,
        }

        public enum EnGPS
        {
            non,
            U1,
            U2,
            U3,
            U4,
            U5,
            U6,
            U7,
        }

        /// <summary>
        /// X1 is 1, X2ï1î to X2ï10î are 2 to 11, and X3ï1î to X3ï10î are 12 to 21. Unlike
        /// EnRestaurantAssistant, the first series has a single member.
        /// </summary>
        public enum EnSaleAssistant
        {
            non,
            X1,
            X2ï1î,
            X2ï2î,
            X2ï3î,
            X2ï4î,
            X2ï5î,
            X2ï6î,
            X2ï7î,
            X2ï8î,
            X2ï9î,
            X2ï10î,
            X3ï1î,
            X3ï2î,
            X3ï3î,
            X3ï4î,
            X3ï5î,
            X3ï6î,
            X3ï7î,
            X3ï8î,
            X3ï9î,
            X3ï10î,
        }

        public enum EnWebAssistant
        {
            non,
            K1,
            K2,
            K3,
            K4,
            K5,
            K6,
            K7,
            K8,
            K9,
            K10,
        }

        public enum EnImport
        {
            non,
            V1,
            V2,
            V3,
            V4,
            V5,
            V6,
            V7,
            V8,
            V9,
            V10,
            V11,
            V12,
            V13,
            V14,
            V15,
        }

        public enum EnV28
        {
            non,
            V28,
        }

        public enum EnV29
        {
            non,
            V29,
        }

        public enum EnV30
        {
            non,
            V30,
        }

        /// <summary>
        /// One field per tier enum. None has an initializer, so each starts as non until the
        /// program writes the value read from the lock.
        /// </summary>
        public EnCommercialStone Commercial;
        public EnNetwork Network;
        public EnProduction Production;
        public EnStipend Stipend;
        public EnPerennial Perennial;
        public EnV11 V11;
        public EnChart Chart;
        public EnDramatic Dramatic;
        public EnLevelAfloat LevelAfloat;
        public EnGovTax GovTax;
        public EnMultiCorporation MultiCorporation;
        public En_CRM E_CRM;
        public EnV18 V18;
        public EnV19 V19;
        public EnStockHolder StockHolder;
        public EnDashboard Dashboard;
        public EnVisitor Visitor;
        public EnRestaurantAssistant RestaurantAssistant;
        public EnGPS GPS;
        public EnSaleAssistant SaleAssistant;
        public EnWebAssistant WebAssistant;
        public EnImport Import;
        public EnV28 V28;
        public EnV29 V29;
        public EnV30 V30;

        /// <summary>Tablet seats; above zero turns the tablet column on for every item.</summary>
        public int Tablet;
        /// <summary>The record limit of the demo licence.</summary>
        public int Demo;
        /// <summary>
        /// The only field with an initializer, so a new object counts as the demo licence until
        /// code sets this to false.
        /// </summary>
        public bool IsDemo = true;
        /// <summary>Licence version as "major.minor"; compared with the dots removed.</summary>
        public string Version;
        public string StrVersion;
        /// <summary>Compared with ViewFennotroLockItems.ProductVersion (EnProductVersion numbers).</summary>
        public int ProductVersion;
        public string R1;
        public string CodeSer;
        /// <summary>
        /// These counts have no initializer and start at 0.
        /// </summary>
        public int PersonalCount;
        public int UserLimetRestaurantAssistant;
        public int UserLimetSaleAssistant;

        /// <summary>
        /// The switches start false. They cover most tiers, plus Demo, Mobile, Tablet and V23 to
        /// V27, which have no tier enum. GovTax, RestaurantAssistant, GPS, SaleAssistant,
        /// WebAssistant and Import have no switch of their own.
        /// </summary>
        public bool WithCommercialStone;
        public bool WithNetwork;
        public bool WithProduction;
        public bool WithStipend;
        public bool WithPerennial;
        public bool WithV11;
        public bool WithChart;
        public bool WithDemo;
        public bool WithDramatic;
        public bool WithLevelAfloat;
        public bool WithMobile;
        public bool WithMultiCorporation;
        public bool WithCRM;
        public bool WithTablet;
        public bool WithV18;
        public bool WithV19;
        public bool WithStockHolder;
        public bool WithDashboard;
        public bool WithVisitor;
        public bool WithV23;
        public bool WithV24;
        public bool WithV25;
        public bool WithV26;
        public bool WithV27;
        public bool WithV28;
        public bool WithV29;
        public bool WithV30;
    }
}
