/*
 * Builds and filters per-key lock views. For one EnSetrr key, u.hi takes a clsVerLockcs row, picks
 * the one column that matches each feature tier held in a clsLockValues object, and returns the
 * same key paired with a ViewFennotroLockItems holding those picks. A group whose tier matches
 * none of its listed members gets EnValuseVer.non. k.hf takes pairs of exactly that shape, adds up
 * the picked values for the groups its With flags switch on, and reports a pair whose sum is
 * negative or whose product version is greater than the lock's. Both methods read objLockValues,
 * so it must be assigned before either is called.
 */
namespace Utilities
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public partial class clsFennotroLock
    {
        private sealed partial class k
        {
            /// <summary>
            /// Returns true when a mapped entry should be flagged: either its enabled feature
            /// values sum below zero, or its ProductVersion is greater than the one in
            /// objLockValues. The key of the pair is not read, so two entries with equal values
            /// give the same answer whatever their keys.
            /// </summary>
            public bool hf(KeyValuePair<EnSetrr, ViewFennotroLockItems> p)
            {
                // The value half holds the per-group picks made by hi, with non standing for a
                // group whose tier the lock did not match.
                ViewFennotroLockItems item = p.Value;
                // Each term adds the integer that clsMath.val_intEnum gives for one item field, or
                // 0 when that group's With flag is off, so a switched-off group cannot change the
                // sign. If val_intEnum yields EnValuseVer's declared numbers, two DeActive fields
                // and one active field give -1 + -1 + 1 = -1 and the entry is flagged, while one
                // of each gives 0 and passes this part of the test. The flags WithV23 to WithV26
                // gate RestaurantAssistant, GPS, SaleAssistant and WebAssistant, not fields named
                // after them.
                int total =
                    (WithCommercialStone ? clsMath.val_intEnum(item.CommercialStone) : 0)
                    + (WithNetwork ? clsMath.val_intEnum(item.Network) : 0)
                    + (WithProduction ? clsMath.val_intEnum(item.Production) : 0)
                    + (WithStipend ? clsMath.val_intEnum(item.Stipend) : 0)
                    + (WithPerennial ? clsMath.val_intEnum(item.Perennial) : 0)
                    + (WithV11 ? clsMath.val_intEnum(item.V11) : 0)
                    + (WithChart ? clsMath.val_intEnum(item.Chart) : 0)
                    + (WithDramatic ? clsMath.val_intEnum(item.Dramatic) : 0)
                    + (WithLevelAfloat ? clsMath.val_intEnum(item.LevelAfloat) : 0)
                    + (WithMobile ? clsMath.val_intEnum(item.Mobile) : 0)
                    + (WithMultiCorporation ? clsMath.val_intEnum(item.MultiCorporation) : 0)
                    + (WithCRM ? clsMath.val_intEnum(item.CRM) : 0)
                    + (WithTablet ? clsMath.val_intEnum(item.Tablet) : 0)
                    + (WithV18 ? clsMath.val_intEnum(item.V18) : 0)
                    + (WithV19 ? clsMath.val_intEnum(item.V19) : 0)
                    + (WithStockHolder ? clsMath.val_intEnum(item.StockHolder) : 0)
                    + (WithDashboard ? clsMath.val_intEnum(item.Dashboard) : 0)
                    + (WithVisitor ? clsMath.val_intEnum(item.Visitor) : 0)
                    + (WithV23 ? clsMath.val_intEnum(item.RestaurantAssistant) : 0)
                    + (WithV24 ? clsMath.val_intEnum(item.GPS) : 0)
                    + (WithV25 ? clsMath.val_intEnum(item.SaleAssistant) : 0)
                    + (WithV26 ? clsMath.val_intEnum(item.WebAssistant) : 0)
                    + (WithV27 ? clsMath.val_intEnum(item.V27) : 0)
                    + (WithV28 ? clsMath.val_intEnum(item.V28) : 0)
                    + (WithV29 ? clsMath.val_intEnum(item.V29) : 0)
                    + (WithV30 ? clsMath.val_intEnum(item.V30) : 0);

                // The version test does not depend on the sum. An entry whose feature sum is 0 or
                // positive is still flagged if its ProductVersion compares greater than
                // objLockValues.ProductVersion, and a negative sum flags it even when the versions
                // are equal.
                return total < 0 || item.ProductVersion > objLockValues.ProductVersion;
            }
        }

        /// <summary>
        /// Holds the lock values used to turn a clsVerLockcs row into a ViewFennotroLockItems. hi
        /// reads objLockValues on every call and keeps no other state between calls.
        /// </summary>
        private sealed class u
        {
            /// <summary>
            /// Must be set before hi runs, because hi dereferences it for every group; a null value
            /// throws on the first read, at the Commercial tier. The same object serves every call,
            /// so changing it between calls changes the mappings that follow.
            /// </summary>
            public clsLockValues objLockValues;

            /// <summary>
            /// Projects one entry: the key passes through unchanged, and the clsVerLockcs value is
            /// reduced to one EnValuseVer per feature group. For each group, the lock's current
            /// tier selects which column of the row to copy, and the columns for the group's other
            /// tiers are ignored. In each ternary chain, the first member that equals the tier
            /// decides the result.
            /// </summary>
            public KeyValuePair<EnSetrr, ViewFennotroLockItems> hi(KeyValuePair<EnSetrr, clsVerLockcs> p)
            {
                // The key is carried over as is, so the results stay keyed the same way as the
                // input entries.
                EnSetrr key = p.Key;
                // A fresh items object is made on each call. Every field that hf reads is assigned
                // below, so none is left at its default.
                ViewFennotroLockItems items = new ViewFennotroLockItems();

                // Commercial tiers run BS, B1 to B30, S1 to S10 and quadaZo2. For example, a lock
                // at B7 copies p.Value.B7. A tier outside this list leaves the group at non, which
                // adds nothing in hf.
                clsLockValues.EnCommercialStone commercial = objLockValues.Commercial;
                // S1 to S10 read the zero-padded columns S01 to S10, and quadaZo2 reads NT2. The
                // column names do not follow the tier names here.
                items.CommercialStone =
                    commercial == clsLockValues.EnCommercialStone.BS ? p.Value.BS :
                    commercial == clsLockValues.EnCommercialStone.B1 ? p.Value.B1 :
                    commercial == clsLockValues.EnCommercialStone.B2 ? p.Value.B2 :
                    commercial == clsLockValues.EnCommercialStone.B3 ? p.Value.B3 :
                    commercial == clsLockValues.EnCommercialStone.B4 ? p.Value.B4 :
                    commercial == clsLockValues.EnCommercialStone.B5 ? p.Value.B5 :
                    commercial == clsLockValues.EnCommercialStone.B6 ? p.Value.B6 :
                    commercial == clsLockValues.EnCommercialStone.B7 ? p.Value.B7 :
                    commercial == clsLockValues.EnCommercialStone.B8 ? p.Value.B8 :
                    commercial == clsLockValues.EnCommercialStone.B9 ? p.Value.B9 :
                    commercial == clsLockValues.EnCommercialStone.B10 ? p.Value.B10 :
                    commercial == clsLockValues.EnCommercialStone.B11 ? p.Value.B11 :
                    commercial == clsLockValues.EnCommercialStone.B12 ? p.Value.B12 :
                    commercial == clsLockValues.EnCommercialStone.B13 ? p.Value.B13 :
                    commercial == clsLockValues.EnCommercialStone.B14 ? p.Value.B14 :
                    commercial == clsLockValues.EnCommercialStone.B15 ? p.Value.B15 :
                    commercial == clsLockValues.EnCommercialStone.B16 ? p.Value.B16 :
                    commercial == clsLockValues.EnCommercialStone.B17 ? p.Value.B17 :
                    commercial == clsLockValues.EnCommercialStone.B18 ? p.Value.B18 :
                    commercial == clsLockValues.EnCommercialStone.B19 ? p.Value.B19 :
                    commercial == clsLockValues.EnCommercialStone.B20 ? p.Value.B20 :
                    commercial == clsLockValues.EnCommercialStone.B21 ? p.Value.B21 :
                    commercial == clsLockValues.EnCommercialStone.B22 ? p.Value.B22 :
                    commercial == clsLockValues.EnCommercialStone.B23 ? p.Value.B23 :
                    commercial == clsLockValues.EnCommercialStone.B24 ? p.Value.B24 :
                    commercial == clsLockValues.EnCommercialStone.B25 ? p.Value.B25 :
                    commercial == clsLockValues.EnCommercialStone.B26 ? p.Value.B26 :
                    commercial == clsLockValues.EnCommercialStone.B27 ? p.Value.B27 :
                    commercial == clsLockValues.EnCommercialStone.B28 ? p.Value.B28 :
                    commercial == clsLockValues.EnCommercialStone.B29 ? p.Value.B29 :
                    commercial == clsLockValues.EnCommercialStone.B30 ? p.Value.B30 :
                    commercial == clsLockValues.EnCommercialStone.S1 ? p.Value.S01 :
                    commercial == clsLockValues.EnCommercialStone.S2 ? p.Value.S02 :
                    commercial == clsLockValues.EnCommercialStone.S3 ? p.Value.S03 :
                    commercial == clsLockValues.EnCommercialStone.S4 ? p.Value.S04 :
                    commercial == clsLockValues.EnCommercialStone.S5 ? p.Value.S05 :
                    commercial == clsLockValues.EnCommercialStone.S6 ? p.Value.S06 :
                    commercial == clsLockValues.EnCommercialStone.S7 ? p.Value.S07 :
                    commercial == clsLockValues.EnCommercialStone.S8 ? p.Value.S08 :
                    commercial == clsLockValues.EnCommercialStone.S9 ? p.Value.S09 :
                    commercial == clsLockValues.EnCommercialStone.S10 ? p.Value.S10 :
                    commercial == clsLockValues.EnCommercialStone.quadaZo2 ? p.Value.NT2 :
                    EnValuseVer.non;

                // Network branches do not follow the column names one to one. E0 reads Single, E1
                // reads Net1, E2 reads Online, E3 reads NetOnline, E4 reads Point, E5 reads
                // NetInternet and E6 reads Net2, while E7 to E10 read Net07 to Net10.
                clsLockValues.EnNetwork network = objLockValues.Network;
                items.Network =
                    network == clsLockValues.EnNetwork.E0 ? p.Value.Single :
                    network == clsLockValues.EnNetwork.E1 ? p.Value.Net1 :
                    network == clsLockValues.EnNetwork.E3 ? p.Value.NetOnline :
                    network == clsLockValues.EnNetwork.E2 ? p.Value.Online :
                    network == clsLockValues.EnNetwork.E4 ? p.Value.Point :
                    network == clsLockValues.EnNetwork.E5 ? p.Value.NetInternet :
                    network == clsLockValues.EnNetwork.E6 ? p.Value.Net2 :
                    network == clsLockValues.EnNetwork.E7 ? p.Value.Net07 :
                    network == clsLockValues.EnNetwork.E8 ? p.Value.Net08 :
                    network == clsLockValues.EnNetwork.E9 ? p.Value.Net09 :
                    network == clsLockValues.EnNetwork.E10 ? p.Value.Net10 :
                    EnValuseVer.non;

                // Production tiers T1 to T10 read the columns P1 to P10 with the same number; for
                // example, T4 copies p.Value.P4.
                clsLockValues.EnProduction production = objLockValues.Production;
                items.Production =
                    production == clsLockValues.EnProduction.T1 ? p.Value.P1 :
                    production == clsLockValues.EnProduction.T2 ? p.Value.P2 :
                    production == clsLockValues.EnProduction.T3 ? p.Value.P3 :
                    production == clsLockValues.EnProduction.T4 ? p.Value.P4 :
                    production == clsLockValues.EnProduction.T5 ? p.Value.P5 :
                    production == clsLockValues.EnProduction.T6 ? p.Value.P6 :
                    production == clsLockValues.EnProduction.T7 ? p.Value.P7 :
                    production == clsLockValues.EnProduction.T8 ? p.Value.P8 :
                    production == clsLockValues.EnProduction.T9 ? p.Value.P9 :
                    production == clsLockValues.EnProduction.T10 ? p.Value.P10 :
                    EnValuseVer.non;

                // Stipend numbering runs against the column order: H3 reads StipendSimple, H2
                // reads WithoutParameter and H1 reads WithParameter.
                clsLockValues.EnStipend stipend = objLockValues.Stipend;
                items.Stipend =
                    stipend == clsLockValues.EnStipend.H3 ? p.Value.StipendSimple :
                    stipend == clsLockValues.EnStipend.H2 ? p.Value.WithoutParameter :
                    stipend == clsLockValues.EnStipend.H1 ? p.Value.WithParameter :
                    EnValuseVer.non;

                // Perennial tiers map as follows: C1 reads AdvariPerennial, C2 reads Perennial, C3
                // reads Advari, C4 reads AdvariPerennial2 and C5 reads Perennial2. Any other tier
                // gives non.
                clsLockValues.EnPerennial perennial = objLockValues.Perennial;
                items.Perennial =
                    perennial == clsLockValues.EnPerennial.C3 ? p.Value.Advari :
                    perennial == clsLockValues.EnPerennial.C1 ? p.Value.AdvariPerennial :
                    perennial == clsLockValues.EnPerennial.C2 ? p.Value.Perennial :
                    perennial == clsLockValues.EnPerennial.C4 ? p.Value.AdvariPerennial2 :
                    perennial == clsLockValues.EnPerennial.C5 ? p.Value.Perennial2 :
                    EnValuseVer.non;

                // V11 has one matching member, A, which copies the Touch column; any other value
                // leaves V11 at non.
                items.V11 = objLockValues.V11 == clsLockValues.EnV11.A ? p.Value.Touch : EnValuseVer.non;

                // Chart tier D1 reads ChartAdvanced, and D2 to D10 read ChartSimple2 to
                // ChartSimple10. There is no ChartSimple1 branch.
                clsLockValues.EnChart chart = objLockValues.Chart;
                items.Chart =
                    chart == clsLockValues.EnChart.D1 ? p.Value.ChartAdvanced :
                    chart == clsLockValues.EnChart.D2 ? p.Value.ChartSimple2 :
                    chart == clsLockValues.EnChart.D3 ? p.Value.ChartSimple3 :
                    chart == clsLockValues.EnChart.D4 ? p.Value.ChartSimple4 :
                    chart == clsLockValues.EnChart.D5 ? p.Value.ChartSimple5 :
                    chart == clsLockValues.EnChart.D6 ? p.Value.ChartSimple6 :
                    chart == clsLockValues.EnChart.D7 ? p.Value.ChartSimple7 :
                    chart == clsLockValues.EnChart.D8 ? p.Value.ChartSimple8 :
                    chart == clsLockValues.EnChart.D9 ? p.Value.ChartSimple9 :
                    chart == clsLockValues.EnChart.D10 ? p.Value.ChartSimple10 :
                    EnValuseVer.non;

                // Dramatic is set from the row's Dramatic column only when the lock's Dramatic
                // equals N.
                items.Dramatic = objLockValues.Dramatic == clsLockValues.EnDramatic.N ? p.Value.Dramatic : EnValuseVer.non;

                // LevelAfloat tiers F1 to F5 read the columns of the same name.
                clsLockValues.EnLevelAfloat levelAfloat = objLockValues.LevelAfloat;
                items.LevelAfloat =
                    levelAfloat == clsLockValues.EnLevelAfloat.F1 ? p.Value.F1 :
                    levelAfloat == clsLockValues.EnLevelAfloat.F2 ? p.Value.F2 :
                    levelAfloat == clsLockValues.EnLevelAfloat.F3 ? p.Value.F3 :
                    levelAfloat == clsLockValues.EnLevelAfloat.F4 ? p.Value.F4 :
                    levelAfloat == clsLockValues.EnLevelAfloat.F5 ? p.Value.F5 :
                    EnValuseVer.non;

                // The lock's GovTax tier fills items.Mobile, with M1 to M10 reading GovTax1 to
                // GovTax10. As a result, hf's WithMobile flag governs this value.
                clsLockValues.EnGovTax govTax = objLockValues.GovTax;
                items.Mobile =
                    govTax == clsLockValues.EnGovTax.M1 ? p.Value.GovTax1 :
                    govTax == clsLockValues.EnGovTax.M2 ? p.Value.GovTax2 :
                    govTax == clsLockValues.EnGovTax.M3 ? p.Value.GovTax3 :
                    govTax == clsLockValues.EnGovTax.M4 ? p.Value.GovTax4 :
                    govTax == clsLockValues.EnGovTax.M5 ? p.Value.GovTax5 :
                    govTax == clsLockValues.EnGovTax.M6 ? p.Value.GovTax6 :
                    govTax == clsLockValues.EnGovTax.M7 ? p.Value.GovTax7 :
                    govTax == clsLockValues.EnGovTax.M8 ? p.Value.GovTax8 :
                    govTax == clsLockValues.EnGovTax.M9 ? p.Value.GovTax9 :
                    govTax == clsLockValues.EnGovTax.M10 ? p.Value.GovTax10 :
                    EnValuseVer.non;

                // MultiCorporation tiers R0 to R21 each read one named column; for example, R0
                // reads Fa, R9 reads En and R21 reads En_AssistantBackup_MuCorp3. The column names
                // combine the parts En, ArIQ, Fa, AssistantBackup and MuCorp1 to MuCorp3.
                clsLockValues.EnMultiCorporation multiCorporation = objLockValues.MultiCorporation;
                items.MultiCorporation =
                    multiCorporation == clsLockValues.EnMultiCorporation.R0 ? p.Value.Fa :
                    multiCorporation == clsLockValues.EnMultiCorporation.R1 ? p.Value.MultiCorporation1 :
                    multiCorporation == clsLockValues.EnMultiCorporation.R2 ? p.Value.MultiCorporation2 :
                    multiCorporation == clsLockValues.EnMultiCorporation.R3 ? p.Value.ArIQ :
                    multiCorporation == clsLockValues.EnMultiCorporation.R4 ? p.Value.ArIQ_MuCorp1 :
                    multiCorporation == clsLockValues.EnMultiCorporation.R5 ? p.Value.ArIQ_MuCorp2 :
                    multiCorporation == clsLockValues.EnMultiCorporation.R6 ? p.Value.ArIQ_Fa :
                    multiCorporation == clsLockValues.EnMultiCorporation.R7 ? p.Value.ArIQ_Fa_MuCorp1 :
                    multiCorporation == clsLockValues.EnMultiCorporation.R8 ? p.Value.ArIQ_Fa_MuCorp2 :
                    multiCorporation == clsLockValues.EnMultiCorporation.R9 ? p.Value.En :
                    multiCorporation == clsLockValues.EnMultiCorporation.R10 ? p.Value.En_MuCorp1 :
                    multiCorporation == clsLockValues.EnMultiCorporation.R11 ? p.Value.En_MuCorp2 :
                    multiCorporation == clsLockValues.EnMultiCorporation.R12 ? p.Value.En_ArIQ :
                    multiCorporation == clsLockValues.EnMultiCorporation.R13 ? p.Value.En_ArIQ_MuCorp1 :
                    multiCorporation == clsLockValues.EnMultiCorporation.R14 ? p.Value.En_ArIQ_MuCorp2 :
                    multiCorporation == clsLockValues.EnMultiCorporation.R15 ? p.Value.En_ArIQ_Fa :
                    multiCorporation == clsLockValues.EnMultiCorporation.R16 ? p.Value.En_ArIQ_Fa_MuCorp1 :
                    multiCorporation == clsLockValues.EnMultiCorporation.R17 ? p.Value.En_ArIQ_Fa_MuCorp2 :
                    multiCorporation == clsLockValues.EnMultiCorporation.R18 ? p.Value.En_AssistantBackup :
                    multiCorporation == clsLockValues.EnMultiCorporation.R19 ? p.Value.En_AssistantBackup_MuCorp1 :
                    multiCorporation == clsLockValues.EnMultiCorporation.R20 ? p.Value.En_AssistantBackup_MuCorp2 :
                    multiCorporation == clsLockValues.EnMultiCorporation.R21 ? p.Value.En_AssistantBackup_MuCorp3 :
                    EnValuseVer.non;

                // The lock's E_CRM tier fills items.CRM. P1 to P4 read CRM_SMS, CRM_Archive,
                // CRM_SMSArchive and CRM_Full, and P5 to P8 read CRM2 to CRM5.
                clsLockValues.En_CRM crm = objLockValues.E_CRM;
                items.CRM =
                    crm == clsLockValues.En_CRM.P1 ? p.Value.CRM_SMS :
                    crm == clsLockValues.En_CRM.P2 ? p.Value.CRM_Archive :
                    crm == clsLockValues.En_CRM.P3 ? p.Value.CRM_SMSArchive :
                    crm == clsLockValues.En_CRM.P4 ? p.Value.CRM_Full :
                    crm == clsLockValues.En_CRM.P5 ? p.Value.CRM2 :
                    crm == clsLockValues.En_CRM.P6 ? p.Value.CRM3 :
                    crm == clsLockValues.En_CRM.P7 ? p.Value.CRM4 :
                    crm == clsLockValues.En_CRM.P8 ? p.Value.CRM5 :
                    EnValuseVer.non;

                // Tablet does not read the row at all. It is active whenever clsMath.val_int of
                // the lock's Tablet value is above 0, and non otherwise. So every key gets the
                // same Tablet value, and this line never yields DeActive.
                items.Tablet = clsMath.val_int(objLockValues.Tablet) > 0 ? EnValuseVer.active : EnValuseVer.non;

                // Each of the eight listed V18 members, from بدون_محدودیت through تا35, copies the
                // same Ver18 column. The tier therefore decides only whether the column is used,
                // not which one; a V18 value outside these eight gives non.
                clsLockValues.EnV18 v18 = objLockValues.V18;
                items.V18 =
                    v18 == clsLockValues.EnV18.بدون_محدودیت ? p.Value.Ver18 :
                    v18 == clsLockValues.EnV18.تا5 ? p.Value.Ver18 :
                    v18 == clsLockValues.EnV18.تا10 ? p.Value.Ver18 :
                    v18 == clsLockValues.EnV18.تا15 ? p.Value.Ver18 :
                    v18 == clsLockValues.EnV18.تا20 ? p.Value.Ver18 :
                    v18 == clsLockValues.EnV18.تا25 ? p.Value.Ver18 :
                    v18 == clsLockValues.EnV18.تا30 ? p.Value.Ver18 :
                    v18 == clsLockValues.EnV18.تا35 ? p.Value.Ver18 :
                    EnValuseVer.non;

                // V19 copies the Ver19 column only when the lock's V19 is Q.
                items.V19 = objLockValues.V19 == clsLockValues.EnV19.Q ? p.Value.Ver19 : EnValuseVer.non;
                // StockHolder copies its column only when the lock's StockHolder is O.
                items.StockHolder = objLockValues.StockHolder == clsLockValues.EnStockHolder.O ? p.Value.StockHolder : EnValuseVer.non;

                // Dashboard tiers Z1 to Z5 read the columns Z1 to Z5.
                clsLockValues.EnDashboard dashboard = objLockValues.Dashboard;
                items.Dashboard =
                    dashboard == clsLockValues.EnDashboard.Z1 ? p.Value.Z1 :
                    dashboard == clsLockValues.EnDashboard.Z2 ? p.Value.Z2 :
                    dashboard == clsLockValues.EnDashboard.Z3 ? p.Value.Z3 :
                    dashboard == clsLockValues.EnDashboard.Z4 ? p.Value.Z4 :
                    dashboard == clsLockValues.EnDashboard.Z5 ? p.Value.Z5 :
                    EnValuseVer.non;

                // Visitor tiers Y1 to Y5 read the columns Y1 to Y5.
                clsLockValues.EnVisitor visitor = objLockValues.Visitor;
                items.Visitor =
                    visitor == clsLockValues.EnVisitor.Y1 ? p.Value.Y1 :
                    visitor == clsLockValues.EnVisitor.Y2 ? p.Value.Y2 :
                    visitor == clsLockValues.EnVisitor.Y3 ? p.Value.Y3 :
                    visitor == clsLockValues.EnVisitor.Y4 ? p.Value.Y4 :
                    visitor == clsLockValues.EnVisitor.Y5 ? p.Value.Y5 :
                    EnValuseVer.non;

                // Restaurant tiers come in three bands of ten sub-members each. The three flags
                // below collapse each band to one column, so W2ï1î and W2ï10î both read
                // p.Value.W2.
                clsLockValues.EnRestaurantAssistant restaurant = objLockValues.RestaurantAssistant;
                bool restaurantW1 =
                    restaurant == clsLockValues.EnRestaurantAssistant.W1ï1î
                    || restaurant == clsLockValues.EnRestaurantAssistant.W1ï2î
                    || restaurant == clsLockValues.EnRestaurantAssistant.W1ï3î
                    || restaurant == clsLockValues.EnRestaurantAssistant.W1ï4î
                    || restaurant == clsLockValues.EnRestaurantAssistant.W1ï5î
                    || restaurant == clsLockValues.EnRestaurantAssistant.W1ï6î
                    || restaurant == clsLockValues.EnRestaurantAssistant.W1ï7î
                    || restaurant == clsLockValues.EnRestaurantAssistant.W1ï8î
                    || restaurant == clsLockValues.EnRestaurantAssistant.W1ï9î
                    || restaurant == clsLockValues.EnRestaurantAssistant.W1ï10î;
                bool restaurantW2 =
                    restaurant == clsLockValues.EnRestaurantAssistant.W2ï1î
                    || restaurant == clsLockValues.EnRestaurantAssistant.W2ï2î
                    || restaurant == clsLockValues.EnRestaurantAssistant.W2ï3î
                    || restaurant == clsLockValues.EnRestaurantAssistant.W2ï4î
                    || restaurant == clsLockValues.EnRestaurantAssistant.W2ï5î
                    || restaurant == clsLockValues.EnRestaurantAssistant.W2ï6î
                    || restaurant == clsLockValues.EnRestaurantAssistant.W2ï7î
                    || restaurant == clsLockValues.EnRestaurantAssistant.W2ï8î
                    || restaurant == clsLockValues.EnRestaurantAssistant.W2ï9î
                    || restaurant == clsLockValues.EnRestaurantAssistant.W2ï10î;
                bool restaurantW3 =
                    restaurant == clsLockValues.EnRestaurantAssistant.W3ï1î
                    || restaurant == clsLockValues.EnRestaurantAssistant.W3ï2î
                    || restaurant == clsLockValues.EnRestaurantAssistant.W3ï3î
                    || restaurant == clsLockValues.EnRestaurantAssistant.W3ï4î
                    || restaurant == clsLockValues.EnRestaurantAssistant.W3ï5î
                    || restaurant == clsLockValues.EnRestaurantAssistant.W3ï6î
                    || restaurant == clsLockValues.EnRestaurantAssistant.W3ï7î
                    || restaurant == clsLockValues.EnRestaurantAssistant.W3ï8î
                    || restaurant == clsLockValues.EnRestaurantAssistant.W3ï9î
                    || restaurant == clsLockValues.EnRestaurantAssistant.W3ï10î;
                // W1 is tested first, then W2, then W3. A tier outside all thirty listed members
                // leaves the group at non.
                items.RestaurantAssistant =
                    restaurantW1 ? p.Value.W1 :
                    restaurantW2 ? p.Value.W2 :
                    restaurantW3 ? p.Value.W3 :
                    EnValuseVer.non;

                // GPS tiers U1 to U7 read the columns U1 to U7.
                clsLockValues.EnGPS gps = objLockValues.GPS;
                items.GPS =
                    gps == clsLockValues.EnGPS.U1 ? p.Value.U1 :
                    gps == clsLockValues.EnGPS.U2 ? p.Value.U2 :
                    gps == clsLockValues.EnGPS.U3 ? p.Value.U3 :
                    gps == clsLockValues.EnGPS.U4 ? p.Value.U4 :
                    gps == clsLockValues.EnGPS.U5 ? p.Value.U5 :
                    gps == clsLockValues.EnGPS.U6 ? p.Value.U6 :
                    gps == clsLockValues.EnGPS.U7 ? p.Value.U7 :
                    EnValuseVer.non;

                // Sale tiers have a single X1 member plus two bands of ten, X2ï1î to X2ï10î and
                // X3ï1î to X3ï10î. The flags below reduce these bands to the X2 and X3 columns.
                clsLockValues.EnSaleAssistant sale = objLockValues.SaleAssistant;
                bool saleX2 =
                    sale == clsLockValues.EnSaleAssistant.X2ï1î
                    || sale == clsLockValues.EnSaleAssistant.X2ï2î
                    || sale == clsLockValues.EnSaleAssistant.X2ï3î
                    || sale == clsLockValues.EnSaleAssistant.X2ï4î
                    || sale == clsLockValues.EnSaleAssistant.X2ï5î
                    || sale == clsLockValues.EnSaleAssistant.X2ï6î
                    || sale == clsLockValues.EnSaleAssistant.X2ï7î
                    || sale == clsLockValues.EnSaleAssistant.X2ï8î
                    || sale == clsLockValues.EnSaleAssistant.X2ï9î
                    || sale == clsLockValues.EnSaleAssistant.X2ï10î;
                bool saleX3 =
                    sale == clsLockValues.EnSaleAssistant.X3ï1î
                    || sale == clsLockValues.EnSaleAssistant.X3ï2î
                    || sale == clsLockValues.EnSaleAssistant.X3ï3î
                    || sale == clsLockValues.EnSaleAssistant.X3ï4î
                    || sale == clsLockValues.EnSaleAssistant.X3ï5î
                    || sale == clsLockValues.EnSaleAssistant.X3ï6î
                    || sale == clsLockValues.EnSaleAssistant.X3ï7î
                    || sale == clsLockValues.EnSaleAssistant.X3ï8î
                    || sale == clsLockValues.EnSaleAssistant.X3ï9î
                    || sale == clsLockValues.EnSaleAssistant.X3ï10î;
                // X1 is matched directly, then the X2 band, then the X3 band. For example, a lock
                // at X3ï4î copies p.Value.X3, and an unlisted tier gives non.
                items.SaleAssistant =
                    sale == clsLockValues.EnSaleAssistant.X1 ? p.Value.X1 :
                    saleX2 ? p.Value.X2 :
                    saleX3 ? p.Value.X3 :
                    EnValuseVer.non;

                // Web tiers K1 to K10 read the columns K1 to K10.
                clsLockValues.EnWebAssistant web = objLockValues.WebAssistant;
                items.WebAssistant =
                    web == clsLockValues.EnWebAssistant.K1 ? p.Value.K1 :
                    web == clsLockValues.EnWebAssistant.K2 ? p.Value.K2 :
                    web == clsLockValues.EnWebAssistant.K3 ? p.Value.K3 :
                    web == clsLockValues.EnWebAssistant.K4 ? p.Value.K4 :
                    web == clsLockValues.EnWebAssistant.K5 ? p.Value.K5 :
                    web == clsLockValues.EnWebAssistant.K6 ? p.Value.K6 :
                    web == clsLockValues.EnWebAssistant.K7 ? p.Value.K7 :
                    web == clsLockValues.EnWebAssistant.K8 ? p.Value.K8 :
                    web == clsLockValues.EnWebAssistant.K9 ? p.Value.K9 :
                    web == clsLockValues.EnWebAssistant.K10 ? p.Value.K10 :
                    EnValuseVer.non;

                // The lock's Import tier fills items.V27, with V1 to V15 reading the columns V1 to
                // V15 of the same number.
                clsLockValues.EnImport import = objLockValues.Import;
                items.V27 =
                    import == clsLockValues.EnImport.V1 ? p.Value.V1 :
                    import == clsLockValues.EnImport.V2 ? p.Value.V2 :
                    import == clsLockValues.EnImport.V3 ? p.Value.V3 :
                    import == clsLockValues.EnImport.V4 ? p.Value.V4 :
                    import == clsLockValues.EnImport.V5 ? p.Value.V5 :
                    import == clsLockValues.EnImport.V6 ? p.Value.V6 :
                    import == clsLockValues.EnImport.V7 ? p.Value.V7 :
                    import == clsLockValues.EnImport.V8 ? p.Value.V8 :
                    import == clsLockValues.EnImport.V9 ? p.Value.V9 :
                    import == clsLockValues.EnImport.V10 ? p.Value.V10 :
                    import == clsLockValues.EnImport.V11 ? p.Value.V11 :
                    import == clsLockValues.EnImport.V12 ? p.Value.V12 :
                    import == clsLockValues.EnImport.V13 ? p.Value.V13 :
                    import == clsLockValues.EnImport.V14 ? p.Value.V14 :
                    import == clsLockValues.EnImport.V15 ? p.Value.V15 :
                    EnValuseVer.non;

                // V28, V29 and V30 each depend on a single enum member of the same name, and any
                // other value gives non.
                items.V28 = objLockValues.V28 == clsLockValues.EnV28.V28 ? p.Value.Ver28 : EnValuseVer.non;
                items.V29 = objLockValues.V29 == clsLockValues.EnV29.V29 ? p.Value.Ver29 : EnValuseVer.non;
                items.V30 = objLockValues.V30 == clsLockValues.EnV30.V30 ? p.Value.Ver30 : EnValuseVer.non;
                // ProductVersion is copied from the row whatever the lock's tiers are. hf later
                // compares it with objLockValues.ProductVersion.
                items.ProductVersion = p.Value.ProductVersion;

                // Returns a new pair; the input pair's clsVerLockcs value is only read here, never
                // assigned.
                return new KeyValuePair<EnSetrr, ViewFennotroLockItems>(key, items);
            }
        }

        /// <summary>
        /// Version levels PV0 to PV5 take the default numbers 0 to 5 in declaration order, so
        /// comparing two members with &gt; follows that order.
        /// </summary>
        public enum EnProductVersion
        {
            PV0,
            PV1,
            PV2,
            PV3,
            PV4,
            PV5
        }

        /// <summary>
        /// Per-feature state that hi copies from a row and hf sums. non is the value hi gives any
        /// group whose tier the lock does not match.
        /// </summary>
        public enum EnValuseVer
        {
            /// <summary>
            /// The only negative value declared. When counted by its number, it is the value that
            /// can pull hf's total below zero and flag the entry.
            /// </summary>
            DeActive = -1,
            /// <summary>
            /// Zero, so a group set to non adds nothing to a sum by number. It is what hi returns
            /// for an unmatched tier, and for Tablet when the lock's Tablet value is not above 0.
            /// </summary>
            non = 0,
            /// <summary>
            /// Positive one, so in a sum by number one active group offsets one DeActive group.
            /// Tablet is the one group that hi sets to active directly rather than copying it from
            /// the row.
            /// </summary>
            active = 1
        }
    }
}
