/*
 * Defines one flat row object with a decimal CodeKala and a NameKala, a string CodeKala2 and a
 * NameKala2, Fanni and Seriall strings, and thirteen Tedad/Price double pairs followed by
 * TedadMandeh, Fi and PriceMandeh. Each property only reads or writes its backing field, so no
 * value is derived from another and nothing is checked. The code that fills a row must set every
 * field, and any it skips stay 0 or null.
 */
using System.Data.SqlClient;


namespace DataBaseControlers
{
    public class clsViewGardeshMavadVaKala
    {
        /// <summary>
        /// Radif is an int here, while the row classes in clsTedadForoshKalaRoozMahEBazaryab.cs use
        /// long, so copying from them needs an explicit cast.
        /// </summary>
        int radif;
        decimal codeKala;
        string nameKala;
        string fanni;
        string seriall;
        /// <summary>
        /// CodeKala2 is a string while CodeKala is a decimal, so the two cannot be compared or
        /// assigned directly, and converting between them is left to the caller.
        /// </summary>
        string codeKala2;
        string nameKala2;
        /// <summary>
        /// From here the fields come in Tedad/Price pairs sharing a suffix, but the two halves of a
        /// pair are independent fields, and changing one never updates the other.
        /// </summary>
        double tedadAval;
        double priceAval;
        double tedadKharid;
        double priceKharid;
        double tedadBargfor;
        double priceBargfor;
        double tedadTolid;
        double priceTolid;
        double tedadAzafi;
        double priceAzafi;
        double tedadVorodi;
        double priceVorodi;
        double tedadAmadeh;
        double priceAmadeh;
        double tedadForosh;
        double priceForosh;
        double tedadBargKhar;
        double priceBargKhar;
        double tedadMasraf;
        double priceMasraf;
        double tedadKasri;
        double priceKasri;
        double tedadKhoroj;
        double priceKhoroj;
        double tedadKhales;
        double priceKhales;
        /// <summary>
        /// TedadMandeh, Fi and PriceMandeh are three separate stored values: setting TedadMandeh =
        /// 4 and Fi = 2.5 leaves PriceMandeh at 0, not 10, until code assigns it.
        /// </summary>
        double tedadMandeh;
        double fi;
        double priceMandeh;

        public int Radif { get => radif; set => radif = value; }
        public decimal CodeKala { get => codeKala; set => codeKala = value; }
        public string NameKala { get => nameKala; set => nameKala = value; }
        public string Fanni { get => fanni; set => fanni = value; }
        public string Seriall { get => seriall; set => seriall = value; }
        public string CodeKala2 { get => codeKala2; set => codeKala2 = value; }
        public string NameKala2 { get => nameKala2; set => nameKala2 = value; }
        public double TedadAval { get => tedadAval; set => tedadAval = value; }
        public double PriceAval { get => priceAval; set => priceAval = value; }
        public double TedadKharid { get => tedadKharid; set => tedadKharid = value; }
        public double PriceKharid { get => priceKharid; set => priceKharid = value; }
        public double TedadBargfor { get => tedadBargfor; set => tedadBargfor = value; }
        public double PriceBargfor { get => priceBargfor; set => priceBargfor = value; }
        public double TedadTolid { get => tedadTolid; set => tedadTolid = value; }
        public double PriceTolid { get => priceTolid; set => priceTolid = value; }
        public double TedadAzafi { get => tedadAzafi; set => tedadAzafi = value; }
        public double PriceAzafi { get => priceAzafi; set => priceAzafi = value; }
        public double TedadVorodi { get => tedadVorodi; set => tedadVorodi = value; }
        public double PriceVorodi { get => priceVorodi; set => priceVorodi = value; }
        public double TedadAmadeh { get => tedadAmadeh; set => tedadAmadeh = value; }
        public double PriceAmadeh { get => priceAmadeh; set => priceAmadeh = value; }
        public double TedadForosh { get => tedadForosh; set => tedadForosh = value; }
        public double PriceForosh { get => priceForosh; set => priceForosh = value; }
        public double TedadBargKhar { get => tedadBargKhar; set => tedadBargKhar = value; }
        public double PriceBargKhar { get => priceBargKhar; set => priceBargKhar = value; }
        public double TedadMasraf { get => tedadMasraf; set => tedadMasraf = value; }
        public double PriceMasraf { get => priceMasraf; set => priceMasraf = value; }
        public double TedadKasri { get => tedadKasri; set => tedadKasri = value; }
        public double PriceKasri { get => priceKasri; set => priceKasri = value; }
        public double TedadKhoroj { get => tedadKhoroj; set => tedadKhoroj = value; }
        public double PriceKhoroj { get => priceKhoroj; set => priceKhoroj = value; }
        public double TedadKhales { get => tedadKhales; set => tedadKhales = value; }
        public double PriceKhales { get => priceKhales; set => priceKhales = value; }
        public double TedadMandeh { get => tedadMandeh; set => tedadMandeh = value; }
        public double Fi { get => fi; set => fi = value; }
        public double PriceMandeh { get => priceMandeh; set => priceMandeh = value; }
    }
}
