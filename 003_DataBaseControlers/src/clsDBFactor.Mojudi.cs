using System;
using System.Linq;
using System.Collections.Generic;
using Utilities;

namespace DataBaseControlers
{
    public partial class clsDBFactor
    {
        /// <summary>
        /// Stock check of an invoice that takes goods out (vo_kh Khoroj or KhEnteghal): every group of
        /// ListTkhvil (the invoice's quantities) must be covered by the stock in ListMojudi. On an edit
        /// (IsModified) the stored invoice's quantities in EditFactor are given back first (taken off
        /// when the stored invoice brought goods in), if its title OldKh_for counts in stock
        /// (drwsetting_Mojuidi; null counts every title). A group whose stock would go negative is
        /// added to ListKala (when IsReturnListKala), marked onlySefareshatForosh when that is true,
        /// and the check fails. CheckNegative false turns the check off. A line's empty or zero
        /// second code, serial, warehouse or level matches every stock row. The other arguments
        /// (N_factor, date, OldFactor, AftIndexChenge, IsIdingMojudiForm, IsLessDigitalMojudiWarning,
        /// Database) name the invoice and the calling form; the lists already hold what they select.
        /// </summary>
        public bool CheckMojudi(List<ViewKalaCodeMojodi> ListMojudi, List<ViewKalaCodeMojodi> EditFactor, List<ViewKalaCodeMojodi> ListTkhvil,
            ref List<clsChangeSaveKala> ListKala, string N_factor, string date, bool IsModified, int OldKh_for, int OldFactor, int vo_kh, int OldVo_kh,
            bool? onlySefareshatForosh, bool CheckNegative, bool AftIndexChenge = false, bool IsIdingMojudiForm = false, List<int> drwsetting_Mojuidi = null,
            bool IsLessDigitalMojudiWarning = false, bool IsReturnListKala = true, string Database = "")
        {
            if (!CheckNegative || !IsOutput(vo_kh))
                return true;
            bool WithEdit = IsModified && (drwsetting_Mojuidi == null || drwsetting_Mojuidi.Contains(Math.Abs(OldKh_for)));
            return CompareMojudi(ListMojudi, WithEdit ? EditFactor : null, OldVo_kh, ListTkhvil, ref ListKala, onlySefareshatForosh == true, IsReturnListKala);
        }

        /// <summary>
        /// The same check for a delivery against pre-sales (titles with a unit-change document):
        /// ListMojudi holds the open pre-sale balance, an edit gives the stored invoice's quantities
        /// back, and each short group is added to ListKala as a pre-sale balance
        /// (onlySefareshatForosh). ETypeCalc (سایر for a production document) and Database name the
        /// invoice; the lists already hold what they select.
        /// </summary>
        public bool CheckMojudiTahvil(List<ViewKalaCodeMojodi> ListMojudi, List<ViewKalaCodeMojodi> EditFactor, List<ViewKalaCodeMojodi> ListTkhvil,
            ref List<clsChangeSaveKala> ListKala, bool IsModified, int OldKh_for, int OldFactor, int vo_kh, int OldVo_kh, EnTypeCalc ETypeCalc, string Database = "")
        {
            if (!IsOutput(vo_kh))
                return true;
            return CompareMojudi(ListMojudi, IsModified ? EditFactor : null, OldVo_kh, ListTkhvil, ref ListKala, true, true);
        }

        private static bool IsOutput(int vo_kh)
        {
            return vo_kh == clsMath.val_intEnum(EnVo_Kh.Khoroj) || vo_kh == clsMath.val_intEnum(EnVo_Kh.KhEnteghal);
        }

        private static bool CompareMojudi(List<ViewKalaCodeMojodi> ListMojudi, List<ViewKalaCodeMojodi> EditFactor, int OldVo_kh,
            List<ViewKalaCodeMojodi> ListTkhvil, ref List<clsChangeSaveKala> ListKala, bool onlySefareshatForosh, bool IsReturnListKala)
        {
            if (ListKala == null) ListKala = new List<clsChangeSaveKala>();
            if (ListTkhvil == null) return true;
            ListMojudi = ListMojudi ?? new List<ViewKalaCodeMojodi>();
            // The stored invoice gave goods out: they come back; it brought goods in: they go.
            int EditSign = IsOutput(OldVo_kh) ? 1 : (OldVo_kh == clsMath.val_intEnum(EnVo_Kh.Vorod) || OldVo_kh == clsMath.val_intEnum(EnVo_Kh.VEnteghal) ? -1 : 0);
            bool ok = true;
            foreach (var line in ListTkhvil.Where(p => clsMath.val_double(p.tedad) > 0))
            {
                double Mojudi = ListMojudi.Where(p => Matches(line, p)).Sum(p => clsMath.val_double(p.tedad));
                if (EditFactor != null)
                    Mojudi += EditSign * EditFactor.Where(p => Matches(line, p)).Sum(p => clsMath.val_double(p.tedad));
                if (Mojudi - clsMath.val_double(line.tedad) >= 0)
                    continue;
                ok = false;
                if (IsReturnListKala)
                    ListKala.Add(new clsChangeSaveKala
                    {
                        Code_Cala = line.code_cala,
                        Kala2 = clsMath.val_int(line.kala2),
                        Serial = clsStaticFunction.ToStringNull(line.Serial, true),
                        anbar = line.anbar,
                        Name_Cala = line.name,
                        onlySefareshatForosh = onlySefareshatForosh,
                    });
            }
            return ok;
        }

        private static bool Matches(ViewKalaCodeMojodi line, ViewKalaCodeMojodi p)
        {
            return p.code_cala == line.code_cala
                && (clsMath.val_int(line.kala2) == 0 || clsMath.val_int(p.kala2) == clsMath.val_int(line.kala2))
                && (clsStaticFunction.ToStringNull(line.Serial, true) == "" || clsStaticFunction.ToStringNull(p.Serial, true) == line.Serial)
                && (line.anbar == 0 || p.anbar == line.anbar)
                && (line.ID_Level1 == 0 || p.ID_Level1 == line.ID_Level1)
                && (line.ID_Level2 == 0 || p.ID_Level2 == line.ID_Level2)
                && (line.ID_Level3 == 0 || p.ID_Level3 == line.ID_Level3);
        }
    }
}
