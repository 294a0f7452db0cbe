/*
 * Defines two flat row objects that differ only in how many numbered double slots they carry: one
 * has 31 Rooz slots and the other 12 Mah slots, each followed by a Jam value and preceded by a
 * Radif, a CodeKala and a NameKala. Every property simply reads or writes its backing field, so
 * neither class computes, validates or links any value. Whatever code builds a row must fill every
 * slot itself, and unset slots keep the default 0 or null.
 */
using System.Data.SqlClient;


namespace DataBaseControlers
{
    /// <summary>
    /// Values are accepted as given, so negative or fractional numbers in any Rooz slot are stored
    /// unchanged, and a row with no slots set reads 0 in all 31.
    /// </summary>
    public class clsViewTedadForoshRooz
    {
        /// <summary>
        /// Radif is a long here, unlike the int used by clsViewGardeshMavadVaKala, so copying it
        /// into that type needs an explicit cast.
        /// </summary>
        long radif;
        /// <summary>
        /// CodeKala is a decimal rather than an integer type, so assigning it to an int or long
        /// needs an explicit cast.
        /// </summary>
        decimal codeKala;
        string nameKala;
        double rooz1;
        double rooz2;
        double rooz3;
        double rooz4;
        double rooz5;
        double rooz6;
        double rooz7;
        double rooz8;
        double rooz9;
        double rooz10;
        double rooz11;
        double rooz12;
        double rooz13;
        double rooz14;
        double rooz15;
        double rooz16;
        double rooz17;
        double rooz18;
        double rooz19;
        double rooz20;
        double rooz21;
        double rooz22;
        double rooz23;
        double rooz24;
        double rooz25;
        double rooz26;
        double rooz27;
        double rooz28;
        double rooz29;
        double rooz30;
        double rooz31;
        /// <summary>
        /// Jam is stored independently of Rooz1 to Rooz31: setting Rooz1 = 2 and Rooz2 = 3 leaves
        /// Jam at 0 until something assigns it, so a caller that wants Jam to match the slots must
        /// compute and set it.
        /// </summary>
        double jam;

        public long Radif { get => radif; set => radif = value; }
        public decimal CodeKala { get => codeKala; set => codeKala = value; }
        public string NameKala { get => nameKala; set => nameKala = value; }
        public double Rooz1 { get => rooz1; set => rooz1 = value; }
        public double Rooz2 { get => rooz2; set => rooz2 = value; }
        public double Rooz3 { get => rooz3; set => rooz3 = value; }
        public double Rooz4 { get => rooz4; set => rooz4 = value; }
        public double Rooz5 { get => rooz5; set => rooz5 = value; }
        public double Rooz6 { get => rooz6; set => rooz6 = value; }
        public double Rooz7 { get => rooz7; set => rooz7 = value; }
        public double Rooz8 { get => rooz8; set => rooz8 = value; }
        public double Rooz9 { get => rooz9; set => rooz9 = value; }
        public double Rooz10 { get => rooz10; set => rooz10 = value; }
        public double Rooz11 { get => rooz11; set => rooz11 = value; }
        public double Rooz12 { get => rooz12; set => rooz12 = value; }
        public double Rooz13 { get => rooz13; set => rooz13 = value; }
        public double Rooz14 { get => rooz14; set => rooz14 = value; }
        public double Rooz15 { get => rooz15; set => rooz15 = value; }
        public double Rooz16 { get => rooz16; set => rooz16 = value; }
        public double Rooz17 { get => rooz17; set => rooz17 = value; }
        public double Rooz18 { get => rooz18; set => rooz18 = value; }
        public double Rooz19 { get => rooz19; set => rooz19 = value; }
        public double Rooz20 { get => rooz20; set => rooz20 = value; }
        public double Rooz21 { get => rooz21; set => rooz21 = value; }
        public double Rooz22 { get => rooz22; set => rooz22 = value; }
        public double Rooz23 { get => rooz23; set => rooz23 = value; }
        public double Rooz24 { get => rooz24; set => rooz24 = value; }
        public double Rooz25 { get => rooz25; set => rooz25 = value; }
        public double Rooz26 { get => rooz26; set => rooz26 = value; }
        public double Rooz27 { get => rooz27; set => rooz27 = value; }
        public double Rooz28 { get => rooz28; set => rooz28 = value; }
        public double Rooz29 { get => rooz29; set => rooz29 = value; }
        public double Rooz30 { get => rooz30; set => rooz30 = value; }
        public double Rooz31 { get => rooz31; set => rooz31 = value; }
        public double Jam { get => jam; set => jam = value; }

    }

    /// <summary>
    /// Same layout as clsViewTedadForoshRooz with 12 numbered Mah slots in place of 31, so a row of
    /// one type cannot be read as the other without mapping the slots by hand.
    /// </summary>
    public class clsViewTedadForoshMah
    {
        long radif;
        decimal codeKala;
        string nameKala;
        double mah1;
        double mah2;
        double mah3;
        double mah4;
        double mah5;
        double mah6;
        double mah7;
        double mah8;
        double mah9;
        double mah10;
        double mah11;
        double mah12;
        /// <summary>
        /// As in the 31-slot class, Jam is a separate stored value: Mah1 = 1.5 and Mah12 = 2.5 do
        /// not give a Jam of 4 unless the caller writes it.
        /// </summary>
        double jam;

        public long Radif { get => radif; set => radif = value; }
        public decimal CodeKala { get => codeKala; set => codeKala = value; }
        public string NameKala { get => nameKala; set => nameKala = value; }
        public double Mah1 { get => mah1; set => mah1 = value; }
        public double Mah2 { get => mah2; set => mah2 = value; }
        public double Mah3 { get => mah3; set => mah3 = value; }
        public double Mah4 { get => mah4; set => mah4 = value; }
        public double Mah5 { get => mah5; set => mah5 = value; }
        public double Mah6 { get => mah6; set => mah6 = value; }
        public double Mah7 { get => mah7; set => mah7 = value; }
        public double Mah8 { get => mah8; set => mah8 = value; }
        public double Mah9 { get => mah9; set => mah9 = value; }
        public double Mah10 { get => mah10; set => mah10 = value; }
        public double Mah11 { get => mah11; set => mah11 = value; }
        public double Mah12 { get => mah12; set => mah12 = value; }
        public double Jam { get => jam; set => jam = value; }
    }
}
