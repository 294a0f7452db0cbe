/*
 * Builds and registers per-setting version-lock records, and picks a display label for a setting.
 * AddDicDeActive copies a long list of EnValuseVer flags into a new clsVerLockcs, records the
 * product version as an int, and files the record in the caller's dictionary under its EnSetrr
 * key. The dictionary belongs to the caller and is changed in place, so one dictionary can be
 * filled by a series of calls, one per setting. GetNameInVersion holds no state of its own; it
 * maps a setting to a label and returns an empty string for any setting it does not handle.
 */
using System;
using System.Collections.Generic;
using System.ServiceProcess;
using System.Windows.Forms;

namespace Utilities
{
   public partial class clsFennotroLock
   {
      #region fennotro
      /// <summary>
      /// Creates one lock record for setting ESetrr and adds it to DicVerLockcs. Every flag is
      /// optional, so a caller can name only the flags it wants to change and leave the rest at
      /// their defaults. The defaults split into two groups: B1–B30, BS, S01–S10 and NT2 default to
      /// EnValuseVer.DeActive, and every flag after NT2 defaults to EnValuseVer.non. For example, a
      /// call that passes only B3 = X stores X in B3, DeActive in the other B, S, BS and NT2 flags,
      /// and non in all the others. The method returns nothing; the added entry is its only effect.
      /// </summary>
      private void AddDicDeActive(Dictionary<EnSetrr, clsVerLockcs> DicVerLockcs,  EnProductVersion EProductVersion,EnSetrr ESetrr,
                                 EnValuseVer B1 =  EnValuseVer.DeActive,EnValuseVer B2 = EnValuseVer.DeActive,EnValuseVer B3 = EnValuseVer.DeActive,EnValuseVer B4 = EnValuseVer.DeActive,EnValuseVer B5 = EnValuseVer.DeActive,EnValuseVer B6 = EnValuseVer.DeActive,EnValuseVer B7 = EnValuseVer.DeActive,EnValuseVer B8 = EnValuseVer.DeActive,EnValuseVer B9 = EnValuseVer.DeActive,EnValuseVer B10 = EnValuseVer.DeActive,
                                   EnValuseVer B11 = EnValuseVer.DeActive,EnValuseVer B12 = EnValuseVer.DeActive,EnValuseVer B13 = EnValuseVer.DeActive,EnValuseVer B14 = EnValuseVer.DeActive,EnValuseVer B15 = EnValuseVer.DeActive,EnValuseVer B16 = EnValuseVer.DeActive,EnValuseVer B17 = EnValuseVer.DeActive,EnValuseVer B18 = EnValuseVer.DeActive,EnValuseVer B19 = EnValuseVer.DeActive,EnValuseVer B20 = EnValuseVer.DeActive,
                                   EnValuseVer B21 = EnValuseVer.DeActive,EnValuseVer B22 = EnValuseVer.DeActive,EnValuseVer B23 = EnValuseVer.DeActive,EnValuseVer B24 = EnValuseVer.DeActive,EnValuseVer B25 = EnValuseVer.DeActive,EnValuseVer B26 = EnValuseVer.DeActive,EnValuseVer B27 = EnValuseVer.DeActive,EnValuseVer B28 = EnValuseVer.DeActive,EnValuseVer B29 = EnValuseVer.DeActive,EnValuseVer B30 = EnValuseVer.DeActive,
                                   EnValuseVer BS = EnValuseVer.DeActive,EnValuseVer S01 = EnValuseVer.DeActive,EnValuseVer S02 = EnValuseVer.DeActive,EnValuseVer S03 = EnValuseVer.DeActive,EnValuseVer S04 = EnValuseVer.DeActive,EnValuseVer S05 = EnValuseVer.DeActive,EnValuseVer S06 = EnValuseVer.DeActive,EnValuseVer S07 = EnValuseVer.DeActive,EnValuseVer S08 = EnValuseVer.DeActive,EnValuseVer S09 = EnValuseVer.DeActive,EnValuseVer S10 = EnValuseVer.DeActive,
                                   EnValuseVer NT2 = EnValuseVer.DeActive,EnValuseVer Advari = EnValuseVer.non,EnValuseVer AdvariPerennial = EnValuseVer.non,EnValuseVer Perennial = EnValuseVer.non, EnValuseVer Touch1 = EnValuseVer.non, EnValuseVer ChartAdvanced = EnValuseVer.non, EnValuseVer ChartSimple2 = EnValuseVer.non, EnValuseVer ChartSimple3 = EnValuseVer.non, EnValuseVer ChartSimple4 = EnValuseVer.non, EnValuseVer ChartSimple5 = EnValuseVer.non, EnValuseVer ChartSimple6 = EnValuseVer.non, EnValuseVer ChartSimple7 = EnValuseVer.non, EnValuseVer ChartSimple8 = EnValuseVer.non, EnValuseVer ChartSimple9 = EnValuseVer.non, EnValuseVer ChartSimple10 = EnValuseVer.non, EnValuseVer Demo = EnValuseVer.non, EnValuseVer Dramatic = EnValuseVer.non, EnValuseVer F1 = EnValuseVer.non, EnValuseVer F2 = EnValuseVer.non, EnValuseVer F3 = EnValuseVer.non, EnValuseVer F4 = EnValuseVer.non, EnValuseVer F5 = EnValuseVer.non, EnValuseVer GovTax1 = EnValuseVer.non, EnValuseVer GovTax2 = EnValuseVer.non, EnValuseVer GovTax3 = EnValuseVer.non, EnValuseVer GovTax4 = EnValuseVer.non, EnValuseVer GovTax5 = EnValuseVer.non, EnValuseVer GovTax6 = EnValuseVer.non, EnValuseVer GovTax7 = EnValuseVer.non, EnValuseVer GovTax8 = EnValuseVer.non, EnValuseVer GovTax9 = EnValuseVer.non, EnValuseVer GovTax10 = EnValuseVer.non, EnValuseVer Fa = EnValuseVer.non, EnValuseVer MultiCorporation1 = EnValuseVer.non, EnValuseVer MultiCorporation2 = EnValuseVer.non, EnValuseVer ArIQ = EnValuseVer.non, EnValuseVer ArIQ_MuCorp1 = EnValuseVer.non, EnValuseVer ArIQ_MuCorp2 = EnValuseVer.non, EnValuseVer ArIQ_Fa = EnValuseVer.non, EnValuseVer ArIQ_Fa_MuCorp1 = EnValuseVer.non, EnValuseVer ArIQ_Fa_MuCorp2 = EnValuseVer.non, EnValuseVer En = EnValuseVer.non, EnValuseVer En_MuCorp1 = EnValuseVer.non, EnValuseVer En_MuCorp2 = EnValuseVer.non, EnValuseVer En_ArIQ = EnValuseVer.non, EnValuseVer En_ArIQ_MuCorp1 = EnValuseVer.non, EnValuseVer En_ArIQ_MuCorp2 = EnValuseVer.non, EnValuseVer En_ArIQ_Fa = EnValuseVer.non, EnValuseVer En_ArIQ_Fa_MuCorp1 = EnValuseVer.non, EnValuseVer En_ArIQ_Fa_MuCorp2 = EnValuseVer.non, EnValuseVer En_AssistantBackup = EnValuseVer.non, EnValuseVer En_AssistantBackup_MuCorp1 = EnValuseVer.non, EnValuseVer En_AssistantBackup_MuCorp2 = EnValuseVer.non, EnValuseVer En_AssistantBackup_MuCorp3 = EnValuseVer.non, EnValuseVer Net = EnValuseVer.non, EnValuseVer NetOnline = EnValuseVer.non, EnValuseVer Online = EnValuseVer.non, EnValuseVer Point = EnValuseVer.non, EnValuseVer single = EnValuseVer.non, EnValuseVer NetInternet = EnValuseVer.non, EnValuseVer Net02 = EnValuseVer.non, EnValuseVer Net07 = EnValuseVer.non, EnValuseVer Net08 = EnValuseVer.non, EnValuseVer Net09 = EnValuseVer.non, EnValuseVer Net10 = EnValuseVer.non,
                                   EnValuseVer CRM_SMS = EnValuseVer.non, EnValuseVer CRM_Archive = EnValuseVer.non, EnValuseVer CRM_SMSArchive = EnValuseVer.non, EnValuseVer CRM_Full = EnValuseVer.non, EnValuseVer CRM2 = EnValuseVer.non, EnValuseVer CRM3 = EnValuseVer.non, EnValuseVer CRM4 = EnValuseVer.non, EnValuseVer CRM5 = EnValuseVer.non, EnValuseVer produc1 = EnValuseVer.non, EnValuseVer produc2 = EnValuseVer.non, EnValuseVer produc3 = EnValuseVer.non, EnValuseVer produc4 = EnValuseVer.non, EnValuseVer produc5 = EnValuseVer.non, EnValuseVer produc6 = EnValuseVer.non, EnValuseVer produc7 = EnValuseVer.non, EnValuseVer produc8 = EnValuseVer.non, EnValuseVer produc9 = EnValuseVer.non, EnValuseVer produc10 = EnValuseVer.non, EnValuseVer StipendSimple = EnValuseVer.non, EnValuseVer WithParameter = EnValuseVer.non, EnValuseVer WithoutParameter = EnValuseVer.non, EnValuseVer Tablet = EnValuseVer.non, EnValuseVer Ver18 = EnValuseVer.non, EnValuseVer Ver19 = EnValuseVer.non, EnValuseVer StockHolder = EnValuseVer.non, EnValuseVer Z1 = EnValuseVer.non, EnValuseVer Z2 = EnValuseVer.non, EnValuseVer Z3 = EnValuseVer.non, EnValuseVer Z4 = EnValuseVer.non, EnValuseVer Z5 = EnValuseVer.non, EnValuseVer Y1 = EnValuseVer.non, EnValuseVer Y2 = EnValuseVer.non, EnValuseVer Y3 = EnValuseVer.non, EnValuseVer Y4 = EnValuseVer.non, EnValuseVer Y5 = EnValuseVer.non, EnValuseVer W1 = EnValuseVer.non, EnValuseVer W2 = EnValuseVer.non, EnValuseVer W3 = EnValuseVer.non, EnValuseVer U1 = EnValuseVer.non, EnValuseVer U2 = EnValuseVer.non, EnValuseVer U3 = EnValuseVer.non, EnValuseVer U4 = EnValuseVer.non, EnValuseVer U5 = EnValuseVer.non, EnValuseVer U6 = EnValuseVer.non, EnValuseVer U7 = EnValuseVer.non, EnValuseVer X1 = EnValuseVer.non, EnValuseVer X2 = EnValuseVer.non, EnValuseVer X3 = EnValuseVer.non, EnValuseVer K1 = EnValuseVer.non, EnValuseVer K2 = EnValuseVer.non, EnValuseVer K3 = EnValuseVer.non, EnValuseVer K4 = EnValuseVer.non, EnValuseVer K5 = EnValuseVer.non, EnValuseVer K6 = EnValuseVer.non, EnValuseVer K7 = EnValuseVer.non, EnValuseVer K8 = EnValuseVer.non, EnValuseVer K9 = EnValuseVer.non, EnValuseVer K10 = EnValuseVer.non, EnValuseVer V1 = EnValuseVer.non, EnValuseVer V2 = EnValuseVer.non, EnValuseVer V3 = EnValuseVer.non, EnValuseVer V4 = EnValuseVer.non, EnValuseVer V5 = EnValuseVer.non, EnValuseVer V6 = EnValuseVer.non, EnValuseVer V7 = EnValuseVer.non, EnValuseVer V8 = EnValuseVer.non, EnValuseVer V9 = EnValuseVer.non, EnValuseVer V10 = EnValuseVer.non, EnValuseVer V11 = EnValuseVer.non, EnValuseVer V12 = EnValuseVer.non, EnValuseVer V13 = EnValuseVer.non, EnValuseVer V14 = EnValuseVer.non, EnValuseVer V15 = EnValuseVer.non, EnValuseVer Ver28 = EnValuseVer.non, EnValuseVer Ver29 = EnValuseVer.non, EnValuseVer Ver30 = EnValuseVer.non, EnValuseVer Versions = EnValuseVer.non,EnValuseVer  AdvariPerennial2= EnValuseVer.non, EnValuseVer Perennial2= EnValuseVer.non )
        {
            // A fresh record is built on each call, so no two dictionary entries share a
            // clsVerLockcs instance through this method.
            clsVerLockcs item = new clsVerLockcs();
            // The Advari and Perennial flags default to non, not DeActive, and are stored as
            // given.
            item.Advari = Advari;
            item.AdvariPerennial = AdvariPerennial;
            item.AdvariPerennial2 = AdvariPerennial2;
            item.Perennial = Perennial;
            item.Perennial2 = Perennial2;
            item.BS = BS;
            // The parameter is named Touch1 but the record property is Touch, so a search for one
            // name will not find the other.
            item.Touch = Touch1;
            // B1 through B30 are the first group that defaults to DeActive. Each is copied to the
            // property of the same name.
            item.B1 = B1;
            item.B2 = B2;
            item.B3 = B3;
            item.B4 = B4;
            item.B5 = B5;
            item.B6 = B6;
            item.B7 = B7;
            item.B8 = B8;
            item.B9 = B9;
            item.B10 = B10;
            item.B11 = B11;
            item.B12 = B12;
            item.B13 = B13;
            item.B14 = B14;
            item.B15 = B15;
            item.B16 = B16;
            item.B17 = B17;
            item.B18 = B18;
            item.B19 = B19;
            item.B20 = B20;
            item.B21 = B21;
            item.B22 = B22;
            item.B23 = B23;
            item.B24 = B24;
            item.B25 = B25;
            item.B26 = B26;
            item.B27 = B27;
            item.B28 = B28;
            item.B29 = B29;
            item.B30 = B30;
            // The S01–S10 flags also default to DeActive and are copied one for one.
            item.S01 = S01;
            item.S02 = S02;
            item.S03 = S03;
            item.S04 = S04;
            item.S05 = S05;
            item.S06 = S06;
            item.S07 = S07;
            item.S08 = S08;
            item.S09 = S09;
            item.S10 = S10;
            // NT2 is the last flag that defaults to DeActive. From ChartAdvanced on, an omitted
            // argument leaves the property at non.
            item.NT2 = NT2;
            // Chart flags are copied with the same names, ChartAdvanced first and then
            // ChartSimple2 through ChartSimple10.
            item.ChartAdvanced = ChartAdvanced;
            item.ChartSimple2 = ChartSimple2;
            item.ChartSimple3 = ChartSimple3;
            item.ChartSimple4 = ChartSimple4;
            item.ChartSimple5 = ChartSimple5;
            item.ChartSimple6 = ChartSimple6;
            item.ChartSimple7 = ChartSimple7;
            item.ChartSimple8 = ChartSimple8;
            item.ChartSimple9 = ChartSimple9;
            item.ChartSimple10 = ChartSimple10;
            item.Demo = Demo;
            item.Dramatic = Dramatic;
            // F1 is assigned twice with the same value, so the record ends up the same as with a
            // single assignment.
            item.F1 = F1;
            item.F1 = F1;
            item.F2 = F2;
            item.F3 = F3;
            item.F4 = F4;
            item.F5 = F5;
            // GovTax1 through GovTax10 are copied one for one.
            item.GovTax1 = GovTax1;
            item.GovTax2 = GovTax2;
            item.GovTax3 = GovTax3;
            item.GovTax4 = GovTax4;
            item.GovTax5 = GovTax5;
            item.GovTax6 = GovTax6;
            item.GovTax7 = GovTax7;
            item.GovTax8 = GovTax8;
            item.GovTax9 = GovTax9;
            item.GovTax10 = GovTax10;
            // The Fa, MultiCorporation, ArIQ and En flags, and their combinations, are copied one
            // for one, with parameter names equal to property names.
            item.Fa = Fa;
            item.MultiCorporation1 = MultiCorporation1;
            item.MultiCorporation2 = MultiCorporation2;
            item.ArIQ = ArIQ;
            item.ArIQ_MuCorp1 = ArIQ_MuCorp1;
            item.ArIQ_MuCorp2 = ArIQ_MuCorp2;
            item.ArIQ_Fa = ArIQ_Fa;
            item.ArIQ_Fa_MuCorp1 = ArIQ_Fa_MuCorp1;
            item.ArIQ_Fa_MuCorp2 = ArIQ_Fa_MuCorp2;
            item.En = En;
            item.En_MuCorp1 = En_MuCorp1;
            item.En_MuCorp2 = En_MuCorp2;
            item.En_ArIQ = En_ArIQ;
            item.En_ArIQ_MuCorp1 = En_ArIQ_MuCorp1;
            item.En_ArIQ_MuCorp2 = En_ArIQ_MuCorp2;
            item.En_ArIQ_Fa = En_ArIQ_Fa;
            item.En_ArIQ_Fa_MuCorp1 = En_ArIQ_Fa_MuCorp1;
            item.En_ArIQ_Fa_MuCorp2 = En_ArIQ_Fa_MuCorp2;
            item.En_AssistantBackup = En_AssistantBackup;
            item.En_AssistantBackup_MuCorp1 = En_AssistantBackup_MuCorp1;
            item.En_AssistantBackup_MuCorp2 = En_AssistantBackup_MuCorp2;
            item.En_AssistantBackup_MuCorp3 = En_AssistantBackup_MuCorp3;
            // The parameter Net is stored in property Net1. It is written again a few lines below
            // with the same value.
            item.Net1 = Net;
            item.NetOnline = NetOnline;
            item.Online = Online;
            item.Point = Point;
            item.Single = single;
            item.NetInternet = NetInternet;
            item.Net1 = Net;
            // Net02 goes to property Net2, while Net07–Net10 keep their names. Anyone adding a Net
            // flag needs to check which naming pattern the property uses.
            item.Net2 = Net02;
            item.Net07 = Net07;
            item.Net08 = Net08;
            item.Net09 = Net09;
            item.Net10 = Net10;

            // The produc1–produc10 parameters map to the shorter property names P1–P10, in the
            // same order.
            item.P1 = produc1;
            item.P2 = produc2;
            item.P3 = produc3;
            item.P4 = produc4;
            item.P5 = produc5;
            item.P6 = produc6;
            item.P7 = produc7;
            item.P8 = produc8;
            item.P9 = produc9;
            item.P10 = produc10;
            // CRM flags are copied with unchanged names.
            item.CRM_SMS = CRM_SMS;
            item.CRM_Archive = CRM_Archive;
            item.CRM_SMSArchive = CRM_SMSArchive;
            item.CRM_Full = CRM_Full;
            item.CRM2 = CRM2;
            item.CRM3 = CRM3;
            item.CRM4 = CRM4;
            item.CRM5 = CRM5;
            // StipendSimple, WithParameter, WithoutParameter, Tablet, Ver18, Ver19 and StockHolder
            // each go to the property of the same name.
            item.StipendSimple = StipendSimple;
            item.WithParameter = WithParameter;
            item.WithoutParameter = WithoutParameter;
            item.Tablet = Tablet;
            item.Ver18 = Ver18;
            item.Ver19 = Ver19;
            item.StockHolder = StockHolder;
            // The letter-and-number flag groups (Z, Y, W, U, X, K, V) are copied one for one with
            // unchanged names. A group's size here must match the properties on clsVerLockcs.
            item.Z1 = Z1;
            item.Z2 = Z2;
            item.Z3 = Z3;
            item.Z4 = Z4;
            item.Z5 = Z5;
            item.Y1 = Y1;
            item.Y2 = Y2;
            item.Y3 = Y3;
            item.Y4 = Y4;
            item.Y5 = Y5;
            item.W1 = W1;
            item.W2 = W2;
            item.W3 = W3;
            item.U1 = U1;
            item.U2 = U2;
            item.U3 = U3;
            item.U4 = U4;
            item.U5 = U5;
            item.U6 = U6;
            item.U7 = U7;
            item.X1 = X1;
            item.X2 = X2;
            item.X3 = X3;
            item.K1 = K1;
            item.K2 = K2;
            item.K3 = K3;
            item.K4 = K4;
            item.K5 = K5;
            item.K6 = K6;
            item.K7 = K7;
            item.K8 = K8;
            item.K9 = K9;
            item.K10 = K10;
            item.V1 = V1;
            item.V2 = V2;
            item.V3 = V3;
            item.V4 = V4;
            item.V5 = V5;
            item.V6 = V6;
            item.V7 = V7;
            item.V8 = V8;
            item.V9 = V9;
            item.V10 = V10;
            item.V11 = V11;
            item.V12 = V12;
            item.V13 = V13;
            item.V14 = V14;
            item.V15 = V15;
            // Ver28–Ver30 and Versions are the last copied flags before the product version.
            item.Ver28 = Ver28;
            item.Ver29 = Ver29;
            item.Ver30 = Ver30;
            item.Versions = Versions;
            // The record keeps the enum's underlying integer, not the enum value itself. If
            // EProductVersion has the value 3, ProductVersion is set to 3. Anything that reads it
            // back has to cast or compare against the numeric value.
            item.ProductVersion = (int)EProductVersion;
            // Dictionary.Add throws ArgumentException if ESetrr is already a key, so each setting
            // may be registered only once per dictionary. The record is fully filled in before
            // this line, so a caller that reads the entry later never sees it half set.
            DicVerLockcs.Add(ESetrr, item);
        }

      /// <summary>
      /// Returns the label to show for setting Esetrr. Most settings get an empty string, and only
      /// the setting handled in the switch below gets a label.
      /// </summary>
      public string GetNameInVersion(EnSetrr Esetrr)
      {
         // Starts as string.Empty, which is returned unchanged for any setting without a case. A
         // caller should treat an empty result as "no special label" rather than as an error.
         string ret = string.Empty;
         // Adding a label for another setting means adding a case here. Any setting left out falls
         // through and keeps the empty default.
         switch (Esetrr)
         {
            // The enum member's name is itself the default label returned below.
            case EnSetrr.تعداد:
               // When isCostStonVersion() returns true the label is "متراژ"; otherwise it is the
               // member's own name, "تعداد". The check runs on every call, so the label follows
               // the current result of isCostStonVersion() and is not cached.
               ret = isCostStonVersion() ? "متراژ" : "تعداد";
               // The break ends the case so control goes to the single return below.
               break;
         }
         // There is one exit point, and every path ends here with either the empty default or the
         // label chosen in the case above.
         return ret;
      }

      #endregion fennotro
   }
}
