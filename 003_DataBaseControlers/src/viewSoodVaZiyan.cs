using System.Collections.Generic;

namespace DataBaseControlers
{
    /// <summary>
    /// صورت سود و زیان یک دوره: فروش، خرید، برگشتها و تخفیفها، موجودی اول و پایان دوره، بهای تمام
    /// شده، هزینه ها و سود ناویژه و ویژه، با کد حسابهایی که در هر قلم آمده اند. SelectSoodVaZiyan آن
    /// را پر می کند؛ موجودی اول و پایان دوره را فراخوان می دهد.
    /// </summary>
    public class viewSoodVaZiyan
    {
        public long CodeHesabFrosh { get; set; }
        public long CodeHesabKharid { get; set; }
        public long CodeHesabDaramadMotofareghe { get; set; }

        public decimal SumFrosh { get; set; }
        public decimal SumTakhFrosh { get; set; }
        public decimal SumBargashtAzFrosh { get; set; }
        public decimal KhaleseFrosh { get; set; }
        public decimal BargashtAzFroshTahghighati { get; set; }

        public decimal SumKharid { get; set; }
        public decimal SumTakhKharid { get; set; }
        public decimal SumBargashtAzKharid { get; set; }
        public decimal MavadMasrafiInDoreh { get; set; }
        public decimal KhaleseKharid { get; set; }
        public decimal BargashtAzKharidTahghighati { get; set; }

        public decimal MojodiyeAvalDoreKala { get; set; }
        public decimal MojodiyePayanDoreKala { get; set; }
        public decimal GheymatTamamShodeKala { get; set; }

        public decimal SumDaramad { get; set; }
        public decimal DaramadMotofareghe { get; set; }
        public decimal SumHazine { get; set; }
        public decimal SoodAvalDore { get; set; }
        public decimal SoodNavijhe { get; set; }
        public decimal SoodVijhe { get; set; }

        public List<decimal> ListCodeHesabBargashtAzFroshTahghighati { get; set; } = new List<decimal>();
        public List<decimal> ListCodeHesabBargashtAzKharidTahghighati { get; set; } = new List<decimal>();
        public List<decimal> ListCodeHesabKalaMasrafi { get; set; } = new List<decimal>();
        public List<decimal> ListCodeHesabHazineha { get; set; } = new List<decimal>();
    }
}
