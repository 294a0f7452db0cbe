using System;

namespace DataBaseControlers.Class.F_Cost.View
{
    /// <summary>
    /// Production cost of one workstation over DayCount days. Stage 2 and stage 3 carry separate
    /// meter, tool, percent and personnel cost figures.
    /// </summary>
    public class clsViewCostInWorkStation
    {

        #region ------ Constructors

        public clsViewCostInWorkStation() { }
        #endregion ---------


        #region ------ Properties
        /// <summary>
        /// RowID is a display row number, separate from ID and WorkStationID.
        /// </summary>
        public int RowID { get; set; }
        public long ID { get; set; }

        public string DomainName { get; set; }

        public string WorkStationName { get; set; }
        public string WorkStationTypeName { get; set; }

        /// <summary>
        /// Uses double while TotalCost uses decimal, so mixing them in arithmetic needs an explicit
        /// conversion.
        /// </summary>
        public double TotalMeterSangTolidi { get; set; }
        public decimal TotalCost { get; set; }
        public decimal DayCount { get; set; }

        //-------- شرح فیلد ها به قرار زیر است-------
        // مترسنگ تولیدی واحد محاسبه که به طور مثال کیلو است  .... صرف میانگین برای استفاده در خم رابروی استوانه مخروطی  
        #region---------مرحله دو تراشکاری
        // مترسنگ تولیدی واحد محاسبه که به طور مثال کیلو است  .... صرف میانگین برای استفاده در خم رابروی استوانه مخروطی      
        public double MeterSangTolidi2 { get; set; }
        // هزینه ابزار صنعتی مورد مصرف
        public double CostStoneArea2 { get; set; }
        // هزینه پرسنلی ایستگاه از بعد درصد 
        public double CostPercentArea2 { get; set; }
        // هزینه پرسنلی ایستگاه از بعد مترسنگ 
        public double CostWorkStationArea2 { get; set; }

        #endregion -----
        #region    ------------ مرحله سوم پیچش وفرزکاری
        // مترسنگ تولیدی واحد محاسبه که به طور مثال کیلو است  ....صرف تناژ برای استفاده در خم رابروی استوانه مخروطی
        public double MeterSangTolidi3 { get; set; }
        // هزینه ابزار صنعتی مورد مصرف
        public double CostStoneArea3 { get; set; }
        // هزینه پرسنلی ایستگاه از بعد درصد 
        public double CostPercentArea3 { get; set; }
        // هزینه پرسنلی ایستگاه از بعد مترسنگ 
        public double CostWorkStationArea3 { get; set; }

        #endregion --

        public Int64 WorkStationID { get; set; }

        //در استوانه مخروطی استفاده می شود PertFromOneTonKup,PertTonKupMasrafi,MablagKupMasrafi,MablagKalaMasrafi,MeterSangFromOneTonKup فیلدهای
        /*
         PertFromOneTonKup:به ازای هر تن کوپ چند درصد کوپ دارم
         PertTonKupMasrafi:می دانم به ازای هر تن کوپ چند درصد کوپ لازم دارم
         MablagKupMasrafi:مبلغ کوپ مصرفی
         MablagKalaMasrafi:مبلغ کالای مصرفی
         MeterSangFromOneTonKup:به از هر تن کوپ چند مترسنگ دارم
         */
        public double PertFromOneTonKup { get; set; }
        /// <summary>
        /// These ton-based ratios feed the conical cylinder calculation described above.
        /// </summary>
        public double PertTonKupMasrafi { get; set; }
        public double MeterSangFromOneTonKup { get; set; }


        public double MablagKupMasrafi { get; set; }
        public double MablagKalaMasrafi { get; set; }

        /// <summary>
        /// Wage and overhead amounts are decimal, unlike the double consumption amounts above.
        /// </summary>
        public decimal MablagMozd { get; set; }
        public decimal MablagSarbar { get; set; }
        #endregion --






    }
}
