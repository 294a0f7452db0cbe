/*
 * Declares two state holders nested in clsFennotroLock, and none of their members computes
 * anything. The first, k, is a set of public bool switches plus a clsLockValues reference. The
 * second, clsVerLockcs, is a long run of EnValuseVer properties, each over its own private field,
 * plus an int ProductVersion and the ListVerLock list. Every accessor reads or writes exactly one
 * field, and no accessor touches another property's field, so callers may assign in any order and
 * a value changes only when it is assigned. A new instance reads EnValuseVer.non from every
 * EnValuseVer property, false from every k flag, and an empty, non-null ListVerLock.
 */
using System.Data.SqlClient;
using System.Data.OleDb;

using System.Windows.Forms;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Utilities
{
    public partial class clsFennotroLock
    {

        private sealed partial class k
        {

            /// <summary>
            /// Has no initializer, so it is null in a new k until a caller assigns it; any code
            /// that reads through it must run after that assignment.
            /// </summary>
            public clsLockValues objLockValues;
            /// <summary>
            /// The With... switches are public fields with no initializers, so each starts false;
            /// nothing in k links them, so setting WithNetwork leaves WithProduction and every
            /// other flag as it was.
            /// </summary>
            public bool WithCommercialStone;
            public bool WithNetwork;
            public bool WithProduction;
            public bool WithStipend;
            public bool WithPerennial;
            /// <summary>
            /// WithV11 is a plain bool like the named flags; nothing in this code links it to the
            /// EnValuseVer property V11 of clsVerLockcs.
            /// </summary>
            public bool WithV11;
            public bool WithChart;
            public bool WithDramatic;
            public bool WithLevelAfloat;
            public bool WithMobile;
            public bool WithMultiCorporation;
            /// <summary>
            /// WithCRM is one bool, while clsVerLockcs keeps several separate CRM fields; this code
            /// does not derive one from the others.
            /// </summary>
            public bool WithCRM;
            public bool WithTablet;
            /// <summary>
            /// WithV18 and WithV19 are bools, separate from the Ver18 and Ver19 properties below;
            /// assigning one does not assign the other.
            /// </summary>
            public bool WithV18;
            public bool WithV19;
            public bool WithStockHolder;
            public bool WithDashboard;
            public bool WithVisitor;
            /// <summary>
            /// WithV23 through WithV30 are a run of eight bool flags, each false on a new instance
            /// and changed only by direct assignment.
            /// </summary>
            public bool WithV23;
            public bool WithV24;
            public bool WithV25;
            public bool WithV26;
            public bool WithV27;
            public bool WithV28;
            public bool WithV29;
            public bool WithV30;
        }

        public partial class clsVerLockcs
        {

            /// <summary>
            /// Pass-through property: the getter returns _En_MuCorp2 as stored, and the setter
            /// overwrites it with no check, so any EnValuseVer value, including non, is accepted.
            /// </summary>
            public EnValuseVer En_MuCorp2
            {
                // Reading has no side effects, so repeated reads give the same value until a
                // setter runs.
                get
                {
                    return _En_MuCorp2;
                }
                // There is no equality test or change notification, so assigning the current value
                // again is harmless and nothing else learns of a change.
                set
                {
                    _En_MuCorp2 = value;
                }
            }

            /// <summary>
            /// Writes only _En_ArIQ; the _ArIQ field and the other En_ArIQ_* fields keep whatever
            /// they held.
            /// </summary>
            public EnValuseVer En_ArIQ
            {
                get
                {
                    return _En_ArIQ;
                }
                set
                {
                    _En_ArIQ = value;
                }
            }

            /// <summary>
            /// En_ArIQ_MuCorp1 and En_ArIQ_MuCorp2 are separate switches; setting one does not
            /// reset the other, so both can hold non-non values at once.
            /// </summary>
            public EnValuseVer En_ArIQ_MuCorp1
            {
                get
                {
                    return _En_ArIQ_MuCorp1;
                }
                set
                {
                    _En_ArIQ_MuCorp1 = value;
                }
            }

            public EnValuseVer En_ArIQ_MuCorp2
            {
                get
                {
                    return _En_ArIQ_MuCorp2;
                }
                set
                {
                    _En_ArIQ_MuCorp2 = value;
                }
            }

            /// <summary>
            /// Backed by _En_ArIQ_Fa, which is distinct from the _ArIQ_Fa and _Fa fields declared
            /// further down; each of those keeps its own value.
            /// </summary>
            public EnValuseVer En_ArIQ_Fa
            {
                get
                {
                    return _En_ArIQ_Fa;
                }
                set
                {
                    _En_ArIQ_Fa = value;
                }
            }

            /// <summary>
            /// The Fa and MuCorp suffixes are combined in the field name only; setting
            /// En_ArIQ_Fa_MuCorp1 does not set En_ArIQ_Fa or En_ArIQ_MuCorp1.
            /// </summary>
            public EnValuseVer En_ArIQ_Fa_MuCorp1
            {
                get
                {
                    return _En_ArIQ_Fa_MuCorp1;
                }
                set
                {
                    _En_ArIQ_Fa_MuCorp1 = value;
                }
            }

            public EnValuseVer En_ArIQ_Fa_MuCorp2
            {
                get
                {
                    return _En_ArIQ_Fa_MuCorp2;
                }
                set
                {
                    _En_ArIQ_Fa_MuCorp2 = value;
                }
            }

            /// <summary>
            /// En_AssistantBackup and its three MuCorp variants are four independent properties;
            /// for example, setting En_AssistantBackup_MuCorp3 leaves En_AssistantBackup reading
            /// non on a fresh instance.
            /// </summary>
            public EnValuseVer En_AssistantBackup
            {
                get
                {
                    return _En_AssistantBackup;
                }
                set
                {
                    _En_AssistantBackup = value;
                }
            }

            public EnValuseVer En_AssistantBackup_MuCorp1
            {
                get
                {
                    return _En_AssistantBackup_MuCorp1;
                }
                set
                {
                    _En_AssistantBackup_MuCorp1 = value;
                }
            }

            public EnValuseVer En_AssistantBackup_MuCorp2
            {
                get
                {
                    return _En_AssistantBackup_MuCorp2;
                }
                set
                {
                    _En_AssistantBackup_MuCorp2 = value;
                }
            }

            public EnValuseVer En_AssistantBackup_MuCorp3
            {
                get
                {
                    return _En_AssistantBackup_MuCorp3;
                }
                set
                {
                    _En_AssistantBackup_MuCorp3 = value;
                }
            }

            /// <summary>
            /// GovTax1 to GovTax10 are ten properties, each over the field of the same number.
            /// Setting GovTax3 changes only _GovTax3, so GovTax4 still returns non on a fresh
            /// instance.
            /// </summary>
            public EnValuseVer GovTax1
            {
                get
                {
                    return _GovTax1;
                }
                set
                {
                    _GovTax1 = value;
                }
            }

            public EnValuseVer GovTax2
            {
                get
                {
                    return _GovTax2;
                }
                set
                {
                    _GovTax2 = value;
                }
            }

            public EnValuseVer GovTax3
            {
                get
                {
                    return _GovTax3;
                }
                set
                {
                    _GovTax3 = value;
                }
            }

            public EnValuseVer GovTax4
            {
                get
                {
                    return _GovTax4;
                }
                set
                {
                    _GovTax4 = value;
                }
            }

            /// <summary>
            /// Like the other GovTax properties, no setter checks the number against any other, so
            /// several GovTax values can be set together.
            /// </summary>
            public EnValuseVer GovTax5
            {
                get
                {
                    return _GovTax5;
                }
                set
                {
                    _GovTax5 = value;
                }
            }

            public EnValuseVer GovTax6
            {
                get
                {
                    return _GovTax6;
                }
                set
                {
                    _GovTax6 = value;
                }
            }

            public EnValuseVer GovTax7
            {
                get
                {
                    return _GovTax7;
                }
                set
                {
                    _GovTax7 = value;
                }
            }

            public EnValuseVer GovTax8
            {
                get
                {
                    return _GovTax8;
                }
                set
                {
                    _GovTax8 = value;
                }
            }

            public EnValuseVer GovTax9
            {
                get
                {
                    return _GovTax9;
                }
                set
                {
                    _GovTax9 = value;
                }
            }

            public EnValuseVer GovTax10
            {
                get
                {
                    return _GovTax10;
                }
                set
                {
                    _GovTax10 = value;
                }
            }

            /// <summary>
            /// Holds an EnValuseVer, while k.WithTablet is a bool; nothing in this code copies one
            /// to the other.
            /// </summary>
            public EnValuseVer Tablet
            {
                get
                {
                    return _Tablet;
                }
                set
                {
                    _Tablet = value;
                }
            }

            /// <summary>
            /// A plain pass-through over _Demo; it reads non until a caller assigns it.
            /// </summary>
            public EnValuseVer Demo
            {
                get
                {
                    return _Demo;
                }
                set
                {
                    _Demo = value;
                }
            }


            /// <summary>
            /// Despite the plural name, this holds a single EnValuseVer value in _Versions, not a
            /// collection.
            /// </summary>
            public EnValuseVer Versions
            {
                get
                {
                    return _Versions;
                }
                set
                {
                    _Versions = value;
                }
            }

            /// <summary>
            /// Ver18 and Ver19 each wrap their own field, _Ver18 and _Ver19.
            /// </summary>
            public EnValuseVer Ver18
            {
                get
                {
                    return _Ver18;
                }
                set
                {
                    _Ver18 = value;
                }
            }

            public EnValuseVer Ver19
            {
                get
                {
                    return _Ver19;
                }
                set
                {
                    _Ver19 = value;
                }
            }

            /// <summary>
            /// Backed by _Ver20, not by a field named after the property, so every read or write of
            /// StockHolder lands in _Ver20. Keep this in mind when renaming or searching by field
            /// name.
            /// </summary>
            public EnValuseVer StockHolder
            {
                get
                {
                    return _Ver20;
                }
                set
                {
                    _Ver20 = value;
                }
            }

            /// <summary>
            /// Z1 to Z5 are five pass-throughs, each over the same name with a leading underscore,
            /// and each independent of the others.
            /// </summary>
            public EnValuseVer Z1
            {
                get
                {
                    return _Z1;
                }
                set
                {
                    _Z1 = value;
                }
            }

            public EnValuseVer Z2
            {
                get
                {
                    return _Z2;
                }
                set
                {
                    _Z2 = value;
                }
            }

            public EnValuseVer Z3
            {
                get
                {
                    return _Z3;
                }
                set
                {
                    _Z3 = value;
                }
            }

            public EnValuseVer Z4
            {
                get
                {
                    return _Z4;
                }
                set
                {
                    _Z4 = value;
                }
            }

            public EnValuseVer Z5
            {
                get
                {
                    return _Z5;
                }
                set
                {
                    _Z5 = value;
                }
            }

            /// <summary>
            /// Y1 to Y5 follow the same one-property-one-field pattern; for example, Y3 reads and
            /// writes only _Y3.
            /// </summary>
            public EnValuseVer Y1
            {
                get
                {
                    return _Y1;
                }
                set
                {
                    _Y1 = value;
                }
            }

            public EnValuseVer Y2
            {
                get
                {
                    return _Y2;
                }
                set
                {
                    _Y2 = value;
                }
            }

            public EnValuseVer Y3
            {
                get
                {
                    return _Y3;
                }
                set
                {
                    _Y3 = value;
                }
            }

            public EnValuseVer Y4
            {
                get
                {
                    return _Y4;
                }
                set
                {
                    _Y4 = value;
                }
            }

            public EnValuseVer Y5
            {
                get
                {
                    return _Y5;
                }
                set
                {
                    _Y5 = value;
                }
            }

            /// <summary>
            /// W1 to W3 are three independent pass-throughs over _W1 to _W3.
            /// </summary>
            public EnValuseVer W1
            {
                get
                {
                    return _W1;
                }
                set
                {
                    _W1 = value;
                }
            }

            public EnValuseVer W2
            {
                get
                {
                    return _W2;
                }
                set
                {
                    _W2 = value;
                }
            }

            public EnValuseVer W3
            {
                get
                {
                    return _W3;
                }
                set
                {
                    _W3 = value;
                }
            }

            /// <summary>
            /// U1 to U7 are seven pass-throughs over _U1 to _U7, with no ordering or exclusivity
            /// kept between them.
            /// </summary>
            public EnValuseVer U1
            {
                get
                {
                    return _U1;
                }
                set
                {
                    _U1 = value;
                }
            }

            public EnValuseVer U2
            {
                get
                {
                    return _U2;
                }
                set
                {
                    _U2 = value;
                }
            }

            public EnValuseVer U3
            {
                get
                {
                    return _U3;
                }
                set
                {
                    _U3 = value;
                }
            }

            public EnValuseVer U4
            {
                get
                {
                    return _U4;
                }
                set
                {
                    _U4 = value;
                }
            }

            public EnValuseVer U5
            {
                get
                {
                    return _U5;
                }
                set
                {
                    _U5 = value;
                }
            }

            public EnValuseVer U6
            {
                get
                {
                    return _U6;
                }
                set
                {
                    _U6 = value;
                }
            }

            public EnValuseVer U7
            {
                get
                {
                    return _U7;
                }
                set
                {
                    _U7 = value;
                }
            }

            /// <summary>
            /// X1 to X3 each map to _X1 to _X3; setting X2 does not affect X1 or X3.
            /// </summary>
            public EnValuseVer X1
            {
                get
                {
                    return _X1;
                }
                set
                {
                    _X1 = value;
                }
            }

            public EnValuseVer X2
            {
                get
                {
                    return _X2;
                }
                set
                {
                    _X2 = value;
                }
            }

            public EnValuseVer X3
            {
                get
                {
                    return _X3;
                }
                set
                {
                    _X3 = value;
                }
            }

            /// <summary>
            /// K1 to K10 are ten pass-throughs over _K1 to _K10, each starting at non.
            /// </summary>
            public EnValuseVer K1
            {
                get
                {
                    return _K1;
                }
                set
                {
                    _K1 = value;
                }
            }

            public EnValuseVer K2
            {
                get
                {
                    return _K2;
                }
                set
                {
                    _K2 = value;
                }
            }

            public EnValuseVer K3
            {
                get
                {
                    return _K3;
                }
                set
                {
                    _K3 = value;
                }
            }

            public EnValuseVer K4
            {
                get
                {
                    return _K4;
                }
                set
                {
                    _K4 = value;
                }
            }

            public EnValuseVer K5
            {
                get
                {
                    return _K5;
                }
                set
                {
                    _K5 = value;
                }
            }

            public EnValuseVer K6
            {
                get
                {
                    return _K6;
                }
                set
                {
                    _K6 = value;
                }
            }

            public EnValuseVer K7
            {
                get
                {
                    return _K7;
                }
                set
                {
                    _K7 = value;
                }
            }

            public EnValuseVer K8
            {
                get
                {
                    return _K8;
                }
                set
                {
                    _K8 = value;
                }
            }

            public EnValuseVer K9
            {
                get
                {
                    return _K9;
                }
                set
                {
                    _K9 = value;
                }
            }

            public EnValuseVer K10
            {
                get
                {
                    return _K10;
                }
                set
                {
                    _K10 = value;
                }
            }

            /// <summary>
            /// V1 to V15 are fifteen pass-throughs over _V1 to _V15, and each setter writes only
            /// its own field.
            /// </summary>
            public EnValuseVer V1
            {
                get
                {
                    return _V1;
                }
                set
                {
                    _V1 = value;
                }
            }

            public EnValuseVer V2
            {
                get
                {
                    return _V2;
                }
                set
                {
                    _V2 = value;
                }
            }

            public EnValuseVer V3
            {
                get
                {
                    return _V3;
                }
                set
                {
                    _V3 = value;
                }
            }

            public EnValuseVer V4
            {
                get
                {
                    return _V4;
                }
                set
                {
                    _V4 = value;
                }
            }

            public EnValuseVer V5
            {
                get
                {
                    return _V5;
                }
                set
                {
                    _V5 = value;
                }
            }

            public EnValuseVer V6
            {
                get
                {
                    return _V6;
                }
                set
                {
                    _V6 = value;
                }
            }

            public EnValuseVer V7
            {
                get
                {
                    return _V7;
                }
                set
                {
                    _V7 = value;
                }
            }

            public EnValuseVer V8
            {
                get
                {
                    return _V8;
                }
                set
                {
                    _V8 = value;
                }
            }

            public EnValuseVer V9
            {
                get
                {
                    return _V9;
                }
                set
                {
                    _V9 = value;
                }
            }

            public EnValuseVer V10
            {
                get
                {
                    return _V10;
                }
                set
                {
                    _V10 = value;
                }
            }

            /// <summary>
            /// V11 here is an EnValuseVer property; the bool k.WithV11 is a different member and is
            /// not updated by this setter.
            /// </summary>
            public EnValuseVer V11
            {
                get
                {
                    return _V11;
                }
                set
                {
                    _V11 = value;
                }
            }

            public EnValuseVer V12
            {
                get
                {
                    return _V12;
                }
                set
                {
                    _V12 = value;
                }
            }

            public EnValuseVer V13
            {
                get
                {
                    return _V13;
                }
                set
                {
                    _V13 = value;
                }
            }

            public EnValuseVer V14
            {
                get
                {
                    return _V14;
                }
                set
                {
                    _V14 = value;
                }
            }

            public EnValuseVer V15
            {
                get
                {
                    return _V15;
                }
                set
                {
                    _V15 = value;
                }
            }




            /// <summary>
            /// Ver28 to Ver30 are three pass-throughs over _Ver28 to _Ver30, separate from
            /// k.WithV28 to k.WithV30.
            /// </summary>
            public EnValuseVer Ver28
            {
                get
                {
                    return _Ver28;
                }
                set
                {
                    _Ver28 = value;
                }
            }

            public EnValuseVer Ver29
            {
                get
                {
                    return _Ver29;
                }
                set
                {
                    _Ver29 = value;
                }
            }

            public EnValuseVer Ver30
            {
                get
                {
                    return _Ver30;
                }
                set
                {
                    _Ver30 = value;
                }
            }

            /// <summary>
            /// The only int property here, so it takes no EnValuseVer value. It stores whatever int
            /// is assigned, with no range check, so zero or negative values are kept as given.
            /// </summary>
            public int ProductVersion
            {
                get
                {
                    return bq;
                }
                set
                {
                    bq = value;
                }
            }


            /// <summary>
            /// _BS and _B1 to _B30 make 31 fields. Like every field below, each is given
            /// EnValuseVer.non by an initializer that runs before any constructor body.
            /// </summary>
            private EnValuseVer _BS = EnValuseVer.non;
            private EnValuseVer _B1 = EnValuseVer.non;
            private EnValuseVer _B2 = EnValuseVer.non;
            private EnValuseVer _B3 = EnValuseVer.non;
            private EnValuseVer _B4 = EnValuseVer.non;
            private EnValuseVer _B5 = EnValuseVer.non;
            private EnValuseVer _B6 = EnValuseVer.non;
            private EnValuseVer _B7 = EnValuseVer.non;
            private EnValuseVer _B8 = EnValuseVer.non;
            private EnValuseVer _B9 = EnValuseVer.non;
            private EnValuseVer _B10 = EnValuseVer.non;
            private EnValuseVer _B11 = EnValuseVer.non;
            private EnValuseVer _B12 = EnValuseVer.non;
            private EnValuseVer _B13 = EnValuseVer.non;
            private EnValuseVer _B14 = EnValuseVer.non;
            private EnValuseVer _B15 = EnValuseVer.non;
            private EnValuseVer _B16 = EnValuseVer.non;
            private EnValuseVer _B17 = EnValuseVer.non;
            private EnValuseVer _B18 = EnValuseVer.non;
            private EnValuseVer _B19 = EnValuseVer.non;
            private EnValuseVer _B20 = EnValuseVer.non;
            private EnValuseVer _B21 = EnValuseVer.non;
            private EnValuseVer _B22 = EnValuseVer.non;
            private EnValuseVer _B23 = EnValuseVer.non;
            private EnValuseVer _B24 = EnValuseVer.non;
            private EnValuseVer _B25 = EnValuseVer.non;
            private EnValuseVer _B26 = EnValuseVer.non;
            private EnValuseVer _B27 = EnValuseVer.non;
            private EnValuseVer _B28 = EnValuseVer.non;
            private EnValuseVer _B29 = EnValuseVer.non;
            private EnValuseVer _B30 = EnValuseVer.non;

            /// <summary>
            /// _S01 to _S10 use two-digit numbering, unlike the _B fields; each starts at non.
            /// </summary>
            private EnValuseVer _S01 = EnValuseVer.non;
            private EnValuseVer _S02 = EnValuseVer.non;
            private EnValuseVer _S03 = EnValuseVer.non;
            private EnValuseVer _S04 = EnValuseVer.non;
            private EnValuseVer _S05 = EnValuseVer.non;
            private EnValuseVer _S06 = EnValuseVer.non;
            private EnValuseVer _S07 = EnValuseVer.non;
            private EnValuseVer _S08 = EnValuseVer.non;
            private EnValuseVer _S09 = EnValuseVer.non;
            private EnValuseVer _S10 = EnValuseVer.non;

            /// <summary>
            /// Starts at non, like its neighbours.
            /// </summary>
            private EnValuseVer _NT2 = EnValuseVer.non;

            /// <summary>
            /// _p1 to _p10 use a lowercase prefix, so they are distinct identifiers from any
            /// capital-P names in C#.
            /// </summary>
            private EnValuseVer _p1 = EnValuseVer.non;
            private EnValuseVer _p2 = EnValuseVer.non;
            private EnValuseVer _p3 = EnValuseVer.non;
            private EnValuseVer _p4 = EnValuseVer.non;
            private EnValuseVer _p5 = EnValuseVer.non;
            private EnValuseVer _p6 = EnValuseVer.non;
            private EnValuseVer _p7 = EnValuseVer.non;
            private EnValuseVer _p8 = EnValuseVer.non;
            private EnValuseVer _p9 = EnValuseVer.non;
            private EnValuseVer _p10 = EnValuseVer.non;

            /// <summary>
            /// _F1 to _F5 are five fields starting at non.
            /// </summary>
            private EnValuseVer _F1 = EnValuseVer.non;
            private EnValuseVer _F2 = EnValuseVer.non;
            private EnValuseVer _F3 = EnValuseVer.non;
            private EnValuseVer _F4 = EnValuseVer.non;
            private EnValuseVer _F5 = EnValuseVer.non;

            /// <summary>
            /// Two separate fields, so both can hold non-non values at once; nothing here keeps
            /// them exclusive.
            /// </summary>
            private EnValuseVer _withParameter = EnValuseVer.non;
            private EnValuseVer _withoutParameter = EnValuseVer.non;

            /// <summary>
            /// Starts at non and is not tied to the bool k.WithStipend by any code here.
            /// </summary>
            private EnValuseVer _StipendSimple = EnValuseVer.non;

            /// <summary>
            /// _single and the _Net... fields are separate values; setting _NetOnline does not set
            /// _Net1 or _Online.
            /// </summary>
            private EnValuseVer _single = EnValuseVer.non;
            private EnValuseVer _Net1 = EnValuseVer.non;
            private EnValuseVer _Online = EnValuseVer.non;
            private EnValuseVer _NetOnline = EnValuseVer.non;
            private EnValuseVer _Point = EnValuseVer.non;
            private EnValuseVer _NetInternet = EnValuseVer.non;
            private EnValuseVer _Net2 = EnValuseVer.non;
            private EnValuseVer _Net07 = EnValuseVer.non;
            private EnValuseVer _Net08 = EnValuseVer.non;
            private EnValuseVer _Net09 = EnValuseVer.non;
            private EnValuseVer _Net10 = EnValuseVer.non;

            /// <summary>
            /// The EnValuseVer counterpart in name to the bool k.WithDramatic; this code sets
            /// neither from the other.
            /// </summary>
            private EnValuseVer _Dramatic = EnValuseVer.non;

            /// <summary>
            /// The Perennial and Landania fields are independent. Setting a combined field such as
            /// _LandaniaPerennial does not set _Perennial or _Landania.
            /// </summary>
            private EnValuseVer _LandaniaPerennial = EnValuseVer.non;
            private EnValuseVer _Perennial = EnValuseVer.non;
            private EnValuseVer _Landania = EnValuseVer.non;
            /// <summary>
            /// The fields ending in 2 are also separate from their unsuffixed forms; _Perennial2
            /// changing leaves _Perennial as it was.
            /// </summary>
            private EnValuseVer _LandaniaPerennial2 = EnValuseVer.non;
            private EnValuseVer _Perennial2 = EnValuseVer.non;

            /// <summary>
            /// _CRM_SMSArchive and _CRM_Full are their own fields, so setting them does not set
            /// _CRM_SMS or _CRM_Archive. All eight CRM fields start at non.
            /// </summary>
            private EnValuseVer _CRM_SMS = EnValuseVer.non;
            private EnValuseVer _CRM_Archive = EnValuseVer.non;
            private EnValuseVer _CRM_SMSArchive = EnValuseVer.non;
            private EnValuseVer _CRM_Full = EnValuseVer.non;
            private EnValuseVer _CRM2 = EnValuseVer.non;
            private EnValuseVer _CRM3 = EnValuseVer.non;
            private EnValuseVer _CRM4 = EnValuseVer.non;
            private EnValuseVer _CRM5 = EnValuseVer.non;

            /// <summary>
            /// _ChartAdvanced and _ChartSimple2 to _ChartSimple10 make ten fields, each starting at
            /// non.
            /// </summary>
            private EnValuseVer _ChartAdvanced = EnValuseVer.non;
            private EnValuseVer _ChartSimple2 = EnValuseVer.non;
            private EnValuseVer _ChartSimple3 = EnValuseVer.non;
            private EnValuseVer _ChartSimple4 = EnValuseVer.non;
            private EnValuseVer _ChartSimple5 = EnValuseVer.non;
            private EnValuseVer _ChartSimple6 = EnValuseVer.non;
            private EnValuseVer _ChartSimple7 = EnValuseVer.non;
            private EnValuseVer _ChartSimple8 = EnValuseVer.non;
            private EnValuseVer _ChartSimple9 = EnValuseVer.non;
            private EnValuseVer _ChartSimple10 = EnValuseVer.non;

            /// <summary>
            /// _Fa is separate from every field whose name contains Fa, such as _ArIQ_Fa and
            /// _En_ArIQ_Fa.
            /// </summary>
            private EnValuseVer _Touch = EnValuseVer.non;
            private EnValuseVer _Fa = EnValuseVer.non;

            /// <summary>
            /// Two fields, not tied by this code to the bool k.WithMultiCorporation.
            /// </summary>
            private EnValuseVer _MultiCorporation1 = EnValuseVer.non;
            private EnValuseVer _MultiCorporation2 = EnValuseVer.non;

            /// <summary>
            /// These six _ArIQ fields are distinct from the _En_ArIQ fields below, which back the
            /// En_ArIQ properties above.
            /// </summary>
            private EnValuseVer _ArIQ = EnValuseVer.non;
            private EnValuseVer _ArIQ_MuCorp1 = EnValuseVer.non;
            private EnValuseVer _ArIQ_MuCorp2 = EnValuseVer.non;
            private EnValuseVer _ArIQ_Fa = EnValuseVer.non;
            private EnValuseVer _ArIQ_Fa_MuCorp1 = EnValuseVer.non;
            private EnValuseVer _ArIQ_Fa_MuCorp2 = EnValuseVer.non;

            /// <summary>
            /// The _En_... fields from _En_MuCorp2 onward back the En_ properties above, one field
            /// per property.
            /// </summary>
            private EnValuseVer _En = EnValuseVer.non;
            private EnValuseVer _En_MuCorp1 = EnValuseVer.non;
            private EnValuseVer _En_MuCorp2 = EnValuseVer.non;
            private EnValuseVer _En_ArIQ = EnValuseVer.non;
            private EnValuseVer _En_ArIQ_MuCorp1 = EnValuseVer.non;
            private EnValuseVer _En_ArIQ_MuCorp2 = EnValuseVer.non;
            private EnValuseVer _En_ArIQ_Fa = EnValuseVer.non;
            private EnValuseVer _En_ArIQ_Fa_MuCorp1 = EnValuseVer.non;
            private EnValuseVer _En_ArIQ_Fa_MuCorp2 = EnValuseVer.non;
            private EnValuseVer _En_AssistantBackup = EnValuseVer.non;
            private EnValuseVer _En_AssistantBackup_MuCorp1 = EnValuseVer.non;
            private EnValuseVer _En_AssistantBackup_MuCorp2 = EnValuseVer.non;
            private EnValuseVer _En_AssistantBackup_MuCorp3 = EnValuseVer.non;

            /// <summary>
            /// Backing fields for GovTax1 to GovTax10, in the same order as the properties.
            /// </summary>
            private EnValuseVer _GovTax1 = EnValuseVer.non;
            private EnValuseVer _GovTax2 = EnValuseVer.non;
            private EnValuseVer _GovTax3 = EnValuseVer.non;
            private EnValuseVer _GovTax4 = EnValuseVer.non;
            private EnValuseVer _GovTax5 = EnValuseVer.non;
            private EnValuseVer _GovTax6 = EnValuseVer.non;
            private EnValuseVer _GovTax7 = EnValuseVer.non;
            private EnValuseVer _GovTax8 = EnValuseVer.non;
            private EnValuseVer _GovTax9 = EnValuseVer.non;
            private EnValuseVer _GovTax10 = EnValuseVer.non;

            /// <summary>
            /// Backing fields for Tablet, Demo, Versions, Ver18 and Ver19, in that order.
            /// </summary>
            private EnValuseVer _Tablet = EnValuseVer.non;
            private EnValuseVer _Demo = EnValuseVer.non;
            private EnValuseVer _Versions = EnValuseVer.non;
            private EnValuseVer _Ver18 = EnValuseVer.non;
            private EnValuseVer _Ver19 = EnValuseVer.non;
            /// <summary>
            /// Backs the StockHolder property, despite its numbered name.
            /// </summary>
            private EnValuseVer _Ver20 = EnValuseVer.non;
            /// <summary>
            /// Backing fields for the Z, Y, W, U, X and K properties, one per property with the
            /// same suffix.
            /// </summary>
            private EnValuseVer _Z1 = EnValuseVer.non;
            private EnValuseVer _Z2 = EnValuseVer.non;
            private EnValuseVer _Z3 = EnValuseVer.non;
            private EnValuseVer _Z4 = EnValuseVer.non;
            private EnValuseVer _Z5 = EnValuseVer.non;
            private EnValuseVer _Y1 = EnValuseVer.non;
            private EnValuseVer _Y2 = EnValuseVer.non;
            private EnValuseVer _Y3 = EnValuseVer.non;
            private EnValuseVer _Y4 = EnValuseVer.non;
            private EnValuseVer _Y5 = EnValuseVer.non;
            private EnValuseVer _W1 = EnValuseVer.non;
            private EnValuseVer _W2 = EnValuseVer.non;
            private EnValuseVer _W3 = EnValuseVer.non;
            private EnValuseVer _U1 = EnValuseVer.non;
            private EnValuseVer _U2 = EnValuseVer.non;
            private EnValuseVer _U3 = EnValuseVer.non;
            private EnValuseVer _U4 = EnValuseVer.non;
            private EnValuseVer _U5 = EnValuseVer.non;
            private EnValuseVer _U6 = EnValuseVer.non;
            private EnValuseVer _U7 = EnValuseVer.non;
            private EnValuseVer _X1 = EnValuseVer.non;
            private EnValuseVer _X2 = EnValuseVer.non;
            private EnValuseVer _X3 = EnValuseVer.non;
            private EnValuseVer _K1 = EnValuseVer.non;
            private EnValuseVer _K2 = EnValuseVer.non;
            private EnValuseVer _K3 = EnValuseVer.non;
            private EnValuseVer _K4 = EnValuseVer.non;
            private EnValuseVer _K5 = EnValuseVer.non;
            private EnValuseVer _K6 = EnValuseVer.non;
            private EnValuseVer _K7 = EnValuseVer.non;
            private EnValuseVer _K8 = EnValuseVer.non;
            private EnValuseVer _K9 = EnValuseVer.non;
            private EnValuseVer _K10 = EnValuseVer.non;
            /// <summary>
            /// Backing fields for V1 to V15.
            /// </summary>
            private EnValuseVer _V1 = EnValuseVer.non;
            private EnValuseVer _V2 = EnValuseVer.non;
            private EnValuseVer _V3 = EnValuseVer.non;
            private EnValuseVer _V4 = EnValuseVer.non;
            private EnValuseVer _V5 = EnValuseVer.non;
            private EnValuseVer _V6 = EnValuseVer.non;
            private EnValuseVer _V7 = EnValuseVer.non;
            private EnValuseVer _V8 = EnValuseVer.non;
            private EnValuseVer _V9 = EnValuseVer.non;
            private EnValuseVer _V10 = EnValuseVer.non;
            private EnValuseVer _V11 = EnValuseVer.non;
            private EnValuseVer _V12 = EnValuseVer.non;
            private EnValuseVer _V13 = EnValuseVer.non;
            private EnValuseVer _V14 = EnValuseVer.non;
            private EnValuseVer _V15 = EnValuseVer.non;

            /// <summary>
            /// Backing fields for Ver28 to Ver30, closing the list of EnValuseVer state; every one
            /// starts at non.
            /// </summary>
            private EnValuseVer _Ver28 = EnValuseVer.non;
            private EnValuseVer _Ver29 = EnValuseVer.non;
            private EnValuseVer _Ver30 = EnValuseVer.non;

            /// <summary>
            /// The versions of this item, each with the module switches it needs; read by
            /// GetListRemoveItem(clsLockValues).
            /// </summary>
            public System.Collections.Generic.List<ViewFennotroLockItems> ListVerLock = new System.Collections.Generic.List<ViewFennotroLockItems>();

        }
    }
}
