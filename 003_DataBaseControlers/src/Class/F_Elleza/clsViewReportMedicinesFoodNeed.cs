/*
 * Plain holder for one MedicinesFood row: a decimal code, a name, and Weight, Mojodi and Need as
 * doubles, each behind an unchecked get/set property.
 */
using System;


namespace DataBaseControlers.Class.F_Elleza
{
    public class clsViewReportMedicinesFoodNeed
    {
        private decimal _MedicinesFoodCode;
        public decimal MedicinesFoodCode
        {
            set { _MedicinesFoodCode = value; }
            get { return _MedicinesFoodCode; }
        }
        private String _MedicinesFoodName;
        public String MedicinesFoodName
        {
            set { _MedicinesFoodName = value; }
            get { return _MedicinesFoodName; }
        }
        private double _Weight;
        public double Weight
        {
            set { _Weight = value; }
            get { return _Weight; }
        }
        private double _Mojodi;
        public double Mojodi
        {
            set { _Mojodi = value; }
            get { return _Mojodi; }
        }
        /// <summary>
        /// Need is stored as given; nothing in this class derives it from Weight or Mojodi, so
        /// whoever fills the object must set it.
        /// </summary>
        private double _Need;
        public double Need
        {
            set { _Need = value; }
            get { return _Need; }
        }
    }
}
