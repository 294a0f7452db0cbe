/*
 * Holds one row made of a title code and name, a list of title items, date and time text, a
 * nullable count and a decimal hour value. Each member is a get/set over its own private field,
 * and nothing is derived.
 */
using System;
using System.Collections.Generic;

namespace DataBaseControlers
{
    public class clsViewTedadAmaliatFactor
    {
        private int FRadif;

        public int Radif
        {
            get { return FRadif; }
            set { FRadif = value; }
        }

        private decimal FtitleCode;

        public decimal titleCode
        {
            get { return FtitleCode; }
            set { FtitleCode = value; }
        }

        private string FTitleName;

        public string TitleName
        {
            get { return FTitleName; }
            set { FTitleName = value; }
        }

        /// <summary>
        /// This is not initialised, so Titles is null until a list is assigned. The setter keeps
        /// the caller's list reference, so later changes to that list show through this property.
        /// </summary>
        private List<title> FTitles;

        public List<title> Titles
        {
            get { return FTitles; }
            set { FTitles = value; }
        }

        private string FDate;

        public string Date
        {
            get { return FDate; }
            set { FDate = value; }
        }

        private string FDayOfWeek;

        /// <summary>
        /// Because this string property is named DayOfWeek, the simple name inside this class
        /// refers to it, and System.DayOfWeek must be written in full there.
        /// </summary>
        public string DayOfWeek
        {
            get { return FDayOfWeek; }
            set { FDayOfWeek = value; }
        }


        private double? Fcount;

        public double? Count
        {
            get { return Fcount; }
            set { Fcount = value; }
        }

        /// <summary>
        /// HoursNumeric and Hours are separate fields, and nothing here keeps them in step.
        /// </summary>
        private decimal FHoursNumeric;

        public decimal HoursNumeric
        {
            get { return FHoursNumeric; }
            set { FHoursNumeric = value; }
        }

        private string FHours;

        public string Hours
        {
            get { return FHours; }
            set { FHours = value; }
        }

    }
}
