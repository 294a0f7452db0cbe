/*
 * Shared helpers for a stock and invoicing program. Most members return pieces of SQL text that
 * callers splice into larger queries: conditions that fall back to 1=1 when a filter is unset or
 * to 1=2 when a list must select nothing, select-list case expressions, and derived tables.
 * Several pieces work in pairs. CaseTedad, CaseBaste and CaseGatee emit aliased columns per row,
 * and TedadInput/TedadOuput, BasteInput/BasteOutput and GateeInput/GateeOutput sum those aliases,
 * so both sides need the same flags. SetTotalOperation builds an aggregate list that
 * SetTotalOperationValue then runs over an IQueryable with Dynamic LINQ. The rest maps enum values
 * to names and back, spells numbers in Persian words, compares and copies DataRows, resizes
 * images, writes log files and resolves folders under the startup path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Linq.Dynamic;
using System.Linq.Dynamic.Core;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Utilities
{
    /// <summary>
    /// Carries no fields of its own, so instances are interchangeable. Settings come from static
    /// members such as clsCnf.tpl1, clsCnf.computeBaste and clsPublicUtilityVariable, read at each
    /// call.
    /// </summary>
    public class clsUTCommon
    {
        /// <summary>
        /// Doubles each single quote so a value can sit inside an N'...' literal in the generated
        /// SQL; for example, it's becomes it''s. A null value comes back as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public string GetColumnCaption(string description)
        {
            // Keeps the text before the first separator character, or the whole string when none
            // occurs; a null description throws before the split.
            return description.Split(new char[] { '▓' })[0];
        }

        /// <summary>
        /// Loads the file, scales it with ResizeImage into memory and copies the result out. With
        /// the default scale 0.25, an 800 by 600 image comes back as 200 by 150 in the file's own
        /// image format.
        /// </summary>
        public byte[] GetImageByteFromFile(string FilePath, double scale = 0.25)
        {
            FileStream fileStream = new FileStream(FilePath, FileMode.Open, FileAccess.Read);
            MemoryStream memoryStream = new MemoryStream();
            ResizeImage(scale, fileStream, memoryStream);
            byte[] bytes = new byte[memoryStream.Length];
            // ResizeImage leaves the stream position at the end of the written data, so it is
            // rewound before reading back into the array.
            memoryStream.Position = 0;
            memoryStream.Read(bytes, 0, bytes.Length);
            fileStream.Close();
            fileStream.Dispose();
            return bytes;
        }

        /// <summary>
        /// Encodes the image as given, in the requested format.
        /// </summary>
        public byte[] GetImageByteFromBitmap(Image bmp, ImageFormat imageFormat, double scale = 0.25)
        {
            MemoryStream memoryStream = new MemoryStream();
            bmp.Save(memoryStream, imageFormat);
            // MemoryStream.ToArray still returns the buffer after Close, so closing first does not
            // lose the bytes.
            memoryStream.Close();
            return memoryStream.ToArray();
        }

        /// <summary>
        /// Draws the source image onto a new bitmap whose sides are multiplied by scale and
        /// truncated to whole pixels, then writes it to ToStream in the source's RawFormat. A scale
        /// that truncates either side to 0 makes the Bitmap constructor throw. Neither stream is
        /// closed here; the caller owns both.
        /// </summary>
        public void ResizeImage(double scale, Stream FromStream, Stream ToStream)
        {
            Image image = Image.FromStream(FromStream);
            int width = (int)(image.Width * scale);
            int height = (int)(image.Height * scale);
            Bitmap bitmap = new Bitmap(width, height);
            Graphics graphics = Graphics.FromImage(bitmap);
            // These three settings select GDI+'s high-quality compositing, smoothing and bicubic
            // resampling for the resize.
            graphics.CompositingQuality = CompositingQuality.HighQuality;
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            Rectangle rect = new Rectangle(0, 0, width, height);
            graphics.DrawImage(image, rect);
            // RawFormat is read from the source image, so the save has to come before image is
            // disposed.
            bitmap.Save(ToStream, image.RawFormat);
            graphics.Dispose();
            bitmap.Dispose();
            image.Dispose();
        }

        /// <summary>
        /// For each sort entry, finds a property of T whose name equals ColumnName ignoring case
        /// and copies the TableOrderName of its first ATT attribute into TableName. Entries with no
        /// matching property, or a property without the attribute, keep their TableName.
        /// </summary>
        public void SetOrderTableName<T>(List<clsOrderby> ArrclsOrderby)
        {
            foreach (clsOrderby item in ArrclsOrderby)
            {
                // ToLower on both sides gives a case-insensitive match; if several properties
                // match, the first one reflection reports wins.
                IEnumerable<PropertyInfo> props = typeof(T).GetProperties().Where(z => z.Name.ToLower() == item.ColumnName.ToLower());
                if (props.Any())
                {
                    object[] atts = props.First().GetCustomAttributes(typeof(ATT), true);
                    if (atts.Length > 0)
                        item.TableName = ((ATT)atts[0]).TableOrderName;
                }
            }
        }

        /// <summary>
        /// Same lookup as SetOrderTableName, but copies TableFilterName, so a search filter and a
        /// sort key for one property can point at different tables.
        /// </summary>
        public void SetSearchTableName<T>(List<clsSearchField> ListSearchField)
        {
            foreach (clsSearchField item in ListSearchField)
            {
                IEnumerable<PropertyInfo> props = typeof(T).GetProperties().Where(z => z.Name.ToLower() == item.ColumnName.ToLower());
                if (props.Any())
                {
                    object[] atts = props.First().GetCustomAttributes(typeof(ATT), true);
                    if (atts.Length > 0)
                        item.TableName = ((ATT)atts[0]).TableFilterName;
                }
            }
        }

        /// <summary>
        /// Writes each line of txt to a new log file in the application folder, optionally deleting
        /// earlier files first. Every IO error in either step is swallowed, so a failed delete or
        /// write returns quietly.
        /// </summary>
        internal void WriteTxt(bool removeOldFile, string fileName, List<string> txt)
        {
            if (removeOldFile)
            {
                try
                {
                    // The pattern fileName*.txt also matches files of other names that merely
                    // start with the same text, so those are deleted too.
                    string[] files = Directory.GetFiles(Application.StartupPath, fileName + "*.txt");
                    foreach (string file in files)
                    {
                        FileInfo info = new FileInfo(file);
                        info.Delete();
                    }
                }
                catch { }
            }
            try
            {
                // The name carries the date from clsUtDateTime with slashes turned into dashes,
                // and the HH:mm time with its colon turned into a dash, since neither character is
                // allowed in a Windows file name. Two calls within the same minute target the same
                // file, and StreamWriter overwrites it.
                fileName = Application.StartupPath + "\\" + fileName + "_log_" + clsUtDateTime.GetCurrPersianDate(EnCalendarType.شمسی).Replace("/", "-") + "_" + DateTime.Now.ToString("HH:mm").Replace(":", "-") + ".txt";
                StreamWriter writer = new StreamWriter(fileName);
                writer.AutoFlush = true;
                foreach (string line in txt) writer.WriteLine(line);
                writer.Close();
            }
            catch { }
        }

        /// <summary>
        /// Returns true for every table and column, so the table overload of IsEqualRow compares
        /// every column.
        /// </summary>
        public bool IsCheckColumns(string tableName, string columnName)
        {
            return true;
        }

        /// <summary>
        /// Matches rows of tbl1 against rows of tbl2 one to one and removes each matched pair from
        /// both tables, so the caller's tables are changed. It returns true when some row is left
        /// unmatched, that is when the tables differ, and false when every row found a partner.
        /// Duplicates count: tbl1 holding A twice against tbl2 holding A once leaves one A and
        /// returns true.
        /// </summary>
        public bool IsEqualRow(DataTable tbl1, DataTable tbl2)
        {
            bool equal = true;
            for (int i = 0; i < tbl1.Rows.Count; i++)
            {
                DataRow row1 = tbl1.Rows[i];
                for (int j = 0; j < tbl2.Rows.Count; j++)
                {
                    DataRow row2 = tbl2.Rows[j];
                    // Reset for each candidate row. Only tbl1's columns are compared, so tbl2 must
                    // have each of them by name or the row indexer throws.
                    equal = true;
                    foreach (DataColumn column in tbl1.Columns)
                    {
                        if (IsCheckColumns(tbl1.TableName, column.ColumnName))
                        {
                            if (!IsEqualCell(row1[column.ColumnName], row2[column.ColumnName], column.DataType))
                            {
                                equal = false;
                                break;
                            }
                        }
                    }
                    if (equal)
                    {
                        // Removing row i shifts the later rows down, so i-- makes the outer loop
                        // revisit index i, which now holds the next row. The break stops the scan
                        // of tbl2 once a partner has been used.
                        tbl1.Rows.Remove(tbl1.Rows[i]);
                        i--;
                        tbl2.Rows.Remove(tbl2.Rows[j]);
                        break;
                    }
                }
            }
            return tbl1.Rows.Count > 0 || tbl2.Rows.Count > 0;
        }

        /// <summary>
        /// Compares two cell values by the column's type: strings after folding one yeh letter form
        /// into the other, booleans through clsMath.val_Byte of their text, and every other type
        /// through clsMath.val_double.
        /// </summary>
        public bool IsEqualCell(object val1, object val2, Type DataType)
        {
            bool equal = false;
            // ToString is called on both values, so neither may be null; DBNull gives an empty
            // string.
            if (typeof(string).Equals(DataType))
                equal = val1.ToString().Replace('ي', 'ی') == val2.ToString().Replace('ي', 'ی');
            else if (typeof(bool).Equals(DataType))
                equal = clsMath.val_Byte(clsStaticFunction.ToStringNull(val1, true)) == clsMath.val_Byte(clsStaticFunction.ToStringNull(val2, true));
            else
                equal = clsMath.val_double(val1) == clsMath.val_double(val2);
            return equal;
        }

        /// <summary>
        /// Unlike the table overload, this does not consult IsCheckColumns and changes nothing. It
        /// stops at the first column whose cells differ, and dr2 must carry every column of dr1's
        /// table.
        /// </summary>
        public bool IsEqualRow(DataRow dr1, DataRow dr2)
        {
            bool equal = true;
            foreach (DataColumn column in dr1.Table.Columns)
            {
                if (!IsEqualCell(dr1[column.ColumnName], dr2[column.ColumnName], column.DataType))
                {
                    equal = false;
                    break;
                }
            }
            return equal;
        }

        /// <summary>
        /// True when the requested level is within the level the lock object reports and below 4. A
        /// level numbered 2 against a lock at 3 gives true; any level numbered 4 or more gives
        /// false whatever the lock reports.
        /// </summary>
        public bool VerIsM_Anbar(EnLevel ELevel)
        {
            clsFennotroLock fennotroLock = new clsFennotroLock();
            EnLevel level = fennotroLock.GetCountLevel();
            return (int)ELevel <= (int)level && (int)ELevel < 4;
        }

        /// <summary>
        /// Maps three table names, compared without case, to their date column, qualified with the
        /// name as passed in. Rooz gives Rooz.date and ChekHeader gives ChekHeader.date_ch; any
        /// other table gives an empty string.
        /// </summary>
        public string GetTblDateField(string tblName)
        {
            if (tblName.ToUpper() == "FACTORHEADER") return tblName + ".date";
            else if (tblName.ToUpper() == "ROOZ") return tblName + ".date";
            else if (tblName.ToUpper() == "CHEKHEADER") return tblName + ".date_ch";
            else return string.Empty;
        }

        /// <summary>
        /// Lowercases the name before comparing it with the enum member names, which are all lower
        /// case, so FAC_KUP matches fac_kup. A name matching none gives non, and a null name throws
        /// on ToLower.
        /// </summary>
        public EN_Factor GetEN_Factor(string ENName)
        {
            EN_Factor factor = EN_Factor.non;
            ENName = ENName.ToLower();
            if (ENName == EN_Factor.fac_kup.ToString()) factor = EN_Factor.fac_kup;
            else if (ENName == EN_Factor.fac_mali.ToString()) factor = EN_Factor.fac_mali;
            else if (ENName == EN_Factor.fac_sang.ToString()) factor = EN_Factor.fac_sang;
            else if (ENName == EN_Factor.fact_bas.ToString()) factor = EN_Factor.fact_bas;
            else if (ENName == EN_Factor.factorr.ToString()) factor = EN_Factor.factorr;
            else if (ENName == EN_Factor.fac_iron.ToString()) factor = EN_Factor.fac_iron;
            return factor;
        }

        /// <summary>
        /// Returns the display label for a factor kind. Unlike GetEN_Factor, the comparison is
        /// case-sensitive, and an unknown name gives an empty string.
        /// </summary>
        public string GetNameEnFactor(string NFact)
        {
            string name = "";
            if (NFact == EN_Factor.factorr.ToString()) name = "استاندارد";
            else if (NFact == EN_Factor.fact_bas.ToString()) name = "بسته";
            else if (NFact == EN_Factor.fac_sang.ToString()) name = "سنگ";
            else if (NFact == EN_Factor.fac_mali.ToString()) name = "مالیاتی";
            else if (NFact == EN_Factor.fac_kup.ToString()) name = "کوپ";
            else if (NFact == EN_Factor.fac_iron.ToString()) name = "آهن آلات";
            return name;
        }

        /// <summary>
        /// Each factor kind has two setting entries, the factor itself and its print settings, and
        /// both map to the same EN_Factor; any other setting gives non.
        /// </summary>
        public EN_Factor GetEnFactorSetrr(EnSetrr ESetrr)
        {
            EN_Factor factor;
            if (ESetrr == EnSetrr.فاکتور_استاندارد || ESetrr == EnSetrr.تنظیمات_چاپ_فاکتور_استاندارد) factor = EN_Factor.factorr;
            else if (ESetrr == EnSetrr.فاکتور_بسته || ESetrr == EnSetrr.تنظیمات_چاپ_فاکتور_بسته) factor = EN_Factor.fact_bas;
            else if (ESetrr == EnSetrr.فاکتور_سنگ || ESetrr == EnSetrr.تنظیمات_چاپ_فاکتور_سنگ) factor = EN_Factor.fac_sang;
            else if (ESetrr == EnSetrr.فاکتور_کوپ || ESetrr == EnSetrr.تنظیمات_چاپ_فاکتور_کوپ) factor = EN_Factor.fac_kup;
            else if (ESetrr == EnSetrr.فاکتور_مالیاتی || ESetrr == EnSetrr.تنظیمات_چاپ_فاکتور_مالیاتی) factor = EN_Factor.fac_mali;
            else if (ESetrr == EnSetrr.آهن_آلات || ESetrr == EnSetrr.تنظیمات_چاپ_فاکتور_آهن_آلات) factor = EN_Factor.fac_iron;
            else factor = EN_Factor.non;
            return factor;
        }

        /// <summary>
        /// Inverse of GetEnFactorSetrr: the factor name picks the kind, and TypeSetrrFactor picks
        /// either the factor entry or the print-settings entry. The name is compared
        /// case-sensitively, and a type other than those two leaves non even for a known factor.
        /// </summary>
        public EnSetrr GetSetrrEnFactor(string N_Factor, En_TypeSetrrFactor TypeSetrrFactor)
        {
            EnSetrr setrr = EnSetrr.non;
            if (N_Factor == EN_Factor.factorr.ToString())
            {
                if (TypeSetrrFactor == En_TypeSetrrFactor.فاکتور) setrr = EnSetrr.فاکتور_استاندارد;
                else if (TypeSetrrFactor == En_TypeSetrrFactor.تنظیمات_چاپ) setrr = EnSetrr.تنظیمات_چاپ_فاکتور_استاندارد;
            }
            else if (N_Factor == EN_Factor.fact_bas.ToString())
            {
                if (TypeSetrrFactor == En_TypeSetrrFactor.فاکتور) setrr = EnSetrr.فاکتور_بسته;
                else if (TypeSetrrFactor == En_TypeSetrrFactor.تنظیمات_چاپ) setrr = EnSetrr.تنظیمات_چاپ_فاکتور_بسته;
            }
            else if (N_Factor == EN_Factor.fac_sang.ToString())
            {
                if (TypeSetrrFactor == En_TypeSetrrFactor.فاکتور) setrr = EnSetrr.فاکتور_سنگ;
                else if (TypeSetrrFactor == En_TypeSetrrFactor.تنظیمات_چاپ) setrr = EnSetrr.تنظیمات_چاپ_فاکتور_سنگ;
            }
            else if (N_Factor == EN_Factor.fac_kup.ToString())
            {
                if (TypeSetrrFactor == En_TypeSetrrFactor.فاکتور) setrr = EnSetrr.فاکتور_کوپ;
                else if (TypeSetrrFactor == En_TypeSetrrFactor.تنظیمات_چاپ) setrr = EnSetrr.تنظیمات_چاپ_فاکتور_کوپ;
            }
            else if (N_Factor == EN_Factor.fac_mali.ToString())
            {
                if (TypeSetrrFactor == En_TypeSetrrFactor.فاکتور) setrr = EnSetrr.فاکتور_مالیاتی;
                else if (TypeSetrrFactor == En_TypeSetrrFactor.تنظیمات_چاپ) setrr = EnSetrr.تنظیمات_چاپ_فاکتور_مالیاتی;
            }
            else if (N_Factor == EN_Factor.fac_iron.ToString())
            {
                if (TypeSetrrFactor == En_TypeSetrrFactor.فاکتور) setrr = EnSetrr.آهن_آلات;
                else if (TypeSetrrFactor == En_TypeSetrrFactor.تنظیمات_چاپ) setrr = EnSetrr.تنظیمات_چاپ_فاکتور_آهن_آلات;
            }
            else setrr = EnSetrr.non;
            return setrr;
        }

        /// <summary>
        /// Picks the floating-setting entry for a factor kind after lowercasing the name; unknown
        /// names give non.
        /// </summary>
        public EnSetrr GetSetrrLevelFactor(string N_Factor)
        {
            EnSetrr setrr = EnSetrr.non;
            N_Factor = N_Factor.ToLower();
            if (N_Factor == EN_Factor.factorr.ToString()) setrr = EnSetrr.شناور_فاکتور_استاندارد;
            else if (N_Factor == EN_Factor.fac_mali.ToString()) setrr = EnSetrr.شناور_فاکتور_مالیاتی;
            else if (N_Factor == EN_Factor.fac_kup.ToString()) setrr = EnSetrr.شناور_فاکتور_کوپ;
            else if (N_Factor == EN_Factor.fac_iron.ToString()) setrr = EnSetrr.شناور_فاکتور_آهن_آلات;
            else if (N_Factor == EN_Factor.fac_sang.ToString()) setrr = EnSetrr.شناور_فاکتور_سنگ;
            else if (N_Factor == EN_Factor.fact_bas.ToString()) setrr = EnSetrr.شناور_فاکتور_بسته;
            return setrr;
        }

        /// <summary>
        /// Copies each column of dt from drSource to drDest by column name, skipping auto-increment
        /// columns and any name in lstExceptColumn. The exclusion match is case-sensitive, and a
        /// null list excludes nothing.
        /// </summary>
        public void CopyDataRow(DataTable dt, DataRow drSource, DataRow drDest, List<string> lstExceptColumn = null)
        {
            foreach (DataColumn column in dt.Columns)
            {
                if (!column.AutoIncrement && (lstExceptColumn == null || !lstExceptColumn.Contains(column.ColumnName)))
                    drDest[column.ColumnName] = drSource[column.ColumnName];
            }
        }

        /// <summary>
        /// Drops alpha and writes R, G and B as two upper-case hex digits each, padding a single
        /// digit with a zero. For example, ARGB 0xFF0A1B2C gives #0A1B2C.
        /// </summary>
        public string GetHexColorFromARGB(int ARGB)
        {
            string hex = "#";
            Color color = Color.FromArgb(ARGB);
            hex += color.R.ToString("X").Length == 1 ? "0" + color.R.ToString("X") : color.R.ToString("X");
            hex += color.G.ToString("X").Length == 1 ? "0" + color.G.ToString("X") : color.G.ToString("X");
            hex += color.B.ToString("X").Length == 1 ? "0" + color.B.ToString("X") : color.B.ToString("X");
            return hex;
        }

        /// <summary>
        /// Converts s between units using the Graphics object's horizontal DPI when X is set, or
        /// vertical DPI otherwise. Unit names are compared without case, and equal units return s
        /// unchanged. Supported pairs are PT to CM or MM, CM or MM to PT, and IN to PT or CM; any
        /// other pair returns 0. For example, 96 PT at 96 DPI is 96 / 96 * 2.54 = 2.54 CM.
        /// </summary>
        public double GetUnitValue(Graphics g, double s, bool X, string UnitFrom, string UnitTo)
        {
            double result = 0d;
            if (UnitFrom.ToUpper() == UnitTo.ToUpper())
                result = s;
            else
            {
                double dpi = X ? g.DpiX : g.DpiY;
                switch (UnitFrom.ToUpper())
                {
                    case "PT":
                        switch (UnitTo.ToUpper())
                        {
                            case "CM": result = s / dpi * 2.54; break;
                            case "MM": result = s / dpi * 25.4; break;
                        }
                        break;
                    case "CM":
                        if (UnitTo.ToUpper() == "PT") result = s / 2.54 * dpi;
                        break;
                    case "MM":
                        if (UnitTo.ToUpper() == "PT") result = s / 25.4 * dpi;
                        break;
                    case "IN":
                        switch (UnitTo.ToUpper())
                        {
                            case "PT": result = s * dpi; break;
                            case "CM": result = s * 2.54; break;
                        }
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Looks up a name only when ENameItems is هیچکدام and a real setting is given; every other
        /// case returns an empty string. It tries the dictionary the lock object builds from
        /// clsPublicUtilityVariable.objLockValues first, then clsFenvoTia.GetNameESetrr when the
        /// dictionary gives nothing but blanks.
        /// </summary>
        public string GetNameItems(EnNameItems ENameItems, EnSetrr ESetrr)
        {
            string name = "";
            if (ENameItems == EnNameItems.هیچکدام && ESetrr != EnSetrr.non)
            {
                clsFennotroLock fennotroLock = new clsFennotroLock();
                Dictionary<EnSetrr, string> names = fennotroLock.GetNameItemsInVersion(clsPublicUtilityVariable.objLockValues);
                if (names.ContainsKey(ESetrr))
                    names.TryGetValue(ESetrr, out name);
                if (name.Trim() == string.Empty)
                    name = clsFenvoTia.GetNameESetrr(ESetrr);
            }
            return name;
        }

        /// <summary>
        /// Returns the lock level's number through clsMath.val_intEnum when that number is at most
        /// 3, and 1000 for any higher level.
        /// </summary>
        public int GetCountTake()
        {
            clsFennotroLock fennotroLock = new clsFennotroLock();
            EnLevel level = fennotroLock.GetCountLevel();
            return (int)level <= 3 ? clsMath.val_intEnum(level) : 1000;
        }

        /// <summary>
        /// Rounds toward zero to a multiple of rang by integer division then multiplication:
        /// rrond(1234, 100) gives 12 * 100 = 1200, and rrond(-1234, 100) gives -1200. A rang of 0
        /// throws DivideByZeroException before clsMath.val_long is reached.
        /// </summary>
        public long rrond(long addadd, long rang)
        {
            return clsMath.val_long(addadd / rang) * rang;
        }

        /// <summary>
        /// Builds an OR list of conditions on nameCol. A code with exactly clsCnf.tpl1 digits, or
        /// with more digits up to tpl1 + tpl2, matches as a prefix through LEFT; a longer code must
        /// equal the column. For example, when 3 digits falls in the prefix range and nameCol is
        /// code, code 120 gives ( LEFT(code, 3) = 120).
        /// </summary>
        public string createStrArrayCode(string nameCol, List<long> arrCode)
        {
            // An empty list, or a single zero code, returns 1=2, a condition no row satisfies, so
            // the query selects nothing.
            if (arrCode.Count == 0) return " 1=2 ";
            if (arrCode.Count == 1 && clsMath.val_long(arrCode[0]) == 0) return " 1=2 ";

            string result = "(";
            foreach (long code in arrCode)
            {
                string op = "";
                if (result != "(") op = " or ";
                int length = code.ToString().Length;
                // A code shorter than tpl1 digits matches neither branch and adds nothing, so
                // the next code receives an " or " only if an earlier code was written.
                if (length == clsCnf.tpl1 || length > clsCnf.tpl1 && length <= clsCnf.tpl1 + clsCnf.tpl2)
                    result = result + op + " LEFT(" + nameCol + ", " + length + ") = " + code;
                else if (length > clsCnf.tpl1 + clsCnf.tpl2)
                    result = result + op + " " + nameCol + " = " + code;
            }
            // When every code was too short to add a term, the list is still a bare parenthesis,
            // and the same no-row condition is returned instead of empty parentheses.
            if (result == "(") return " 1=2 ";
            result += ")";
            return result;
        }

        /// <summary>
        /// Appends a copy of each tblSecondary row to tblPrimary. ImportRow keeps each row's values
        /// and row state, and ignores columns tblPrimary lacks.
        /// </summary>
        public void ImportTable(string tblName, DataTable tblPrimary, DataTable tblSecondary)
        {
            for (int i = 0; i < tblSecondary.Rows.Count; i++)
                tblPrimary.ImportRow(tblSecondary.Rows[i]);
        }

        /// <summary>
        /// Builds an And clause on Recindex, qualified by Table when it is non-empty, with IN or
        /// NOT IN over the values converted by clsMath.val_long. For example, {3, 7} with Table f
        /// gives And f.Recindex in(3,7), with extra spaces around in. An empty list gives a single
        /// space, and either result can be appended after an existing condition.
        /// </summary>
        public string GetCondition(ArrayList recIndex, string Table, bool recIndexIn = true)
        {
            string condition = " ";
            if (recIndex.Count > 0)
            {
                condition = condition + "And " + (Table != string.Empty ? Table + "." : "") + "Recindex " + (recIndexIn ? " " : " NOT ") + " in(";
                foreach (object index in recIndex)
                    condition = condition + clsMath.val_long(index) + ",";
                // Drops the comma left after the last value before closing the list.
                condition = condition.Substring(0, condition.Length - 1) + ")";
            }
            return condition;
        }

        /// <summary>
        /// Replaces each Persian digit character with the matching ASCII digit and leaves other
        /// characters alone; null gives "0". Positions run from 1 to the starting length through
        /// clsString.substr and STUFF, with a one-character replacement at each step.
        /// </summary>
        public string digi_lat(string ch)
        {
            clsString cs = new clsString();
            if (ch == null) return "0";
            for (int length = ch.Length, i = 1; i <= length; i++)
            {
                string c = cs.substr(ch, i, 1);
                switch (c)
                {
                    case "۰": c = "0"; break;
                    case "۱": c = "1"; break;
                    case "۲": c = "2"; break;
                    case "۳": c = "3"; break;
                    case "۴": c = "4"; break;
                    case "۵": c = "5"; break;
                    case "۶": c = "6"; break;
                    case "۷": c = "7"; break;
                    case "۸": c = "8"; break;
                    case "۹": c = "9"; break;
                }
                ch = cs.STUFF(ch, i, 1, c);
            }
            return ch;
        }

        /// <summary>
        /// Spells a number of up to three digits in Persian words from four lookup arrays. Longer
        /// input throws, and shorter input is left-padded with zeros. A tens digit of 1 uses the
        /// teens array at the two-digit value minus 10; otherwise the tens and ones words are
        /// joined with و, and the hundreds word goes in front the same way. For example, 215 gives
        /// hundreds[2], the joiner and teens[5], while 000 gives an empty string.
        /// </summary>
        public string BeHoroof3(string S)
        {
            if (S.Length > 3) throw new Exception("Len is > 3");
            string[] ones = { "", "يک", "دو", "سه", "چهار", "پنج", "شش", "هفت", "هشت", "نه" };
            string[] teens = { "ده", "يازده", "دوازده", "سيزده", "چهارده", "پانزده", "شانزده", "هفده", "هجده", "نوزده" };
            string[] tens = { "", "ده", "بيست", "سي", "چهل", "پنجاه", "شصت", "هفتاد", "هشتاد", "نود" };
            string[] hundreds = { "", "يکصد", "دويست", "سيصد", "چهارصد", "پانصد", "ششصد", "هفتصد", "هشتصد", "نهصد" };

            while (S.Length < 3) S = "0" + S;

            // int.Parse and byte.Parse throw FormatException on any non-digit, such as a sign or a
            // space.
            int hundredDigit = int.Parse(S.Substring(0, 1));
            byte tenDigit = byte.Parse(S.Substring(1, 1));
            byte unitDigit = byte.Parse(S.Substring(2, 1));
            string result;
            if (tenDigit == 1)
            {
                byte teen = byte.Parse(S.Substring(1, 2));
                result = teens[teen - 10];
            }
            else
            {
                result = ones[unitDigit];
                string tenText = tens[tenDigit];
                if (tenText != "")
                    result = result != "" ? tenText + " و " + result : tenText;
            }
            string hundredText = hundreds[hundredDigit];
            if (hundredText != "")
                result = result != "" ? hundredText + " و " + result : hundredText;
            return result;
        }

        /// <summary>
        /// Spells a whole number of up to 21 characters: pads it to 21 digits, cuts seven
        /// three-digit groups and spells each with BeHoroof3. The result is then built from the
        /// lowest group upward. Each non-empty higher group goes in front with its scale word,
        /// joined by و when a lower part already exists. For example, 1500 gives the word for 1,
        /// the thousand word, the joiner and the word for 500; 0 gives empty text, followed by the
        /// riyal word when AddRiyal is set.
        /// </summary>
        public string NumberBeHoroof(string S, bool AddRiyal = false)
        {
            if (S.Length > 21)
                throw new Exception("NumberBeHoroof-Len is > " + 21);
            bool negative = false;
            // A negative value is replaced by its absolute value through clsMath.val_long and
            // flagged, so the minus word is put in front at the end and the sign does not reach
            // BeHoroof3.
            if (clsMath.val_long(S) < 0)
            {
                S = Math.Abs(clsMath.val_long(S)).ToString();
                negative = true;
            }
            while (S.Length < 21) S = "0" + S;

            string trillion = BeHoroof3(S.Substring(0, 3));
            string billiard = BeHoroof3(S.Substring(3, 3));
            string billion = BeHoroof3(S.Substring(6, 3));
            string milliard = BeHoroof3(S.Substring(9, 3));
            string million = BeHoroof3(S.Substring(12, 3));
            string thousand = BeHoroof3(S.Substring(15, 3));
            string result = BeHoroof3(S.Substring(18, 3));

            if (thousand != "") result = result != "" ? thousand + " هزار و " + result : thousand + " هزار ";
            if (million != "") result = result != "" ? million + " ميليون و " + result : million + " ميليون ";
            if (milliard != "") result = result != "" ? milliard + " ميليارد و " + result : milliard + " ميليارد ";
            if (billion != "") result = result != "" ? billion + " بیلیون و " + result : billion + " بیلیون ";
            if (billiard != "") result = result != "" ? billiard + " بیلیارد و " + result : billiard + " بیلیارد ";
            if (trillion != "") result = result != "" ? trillion + " تریلیون و " + result : trillion + " تریلیون ";
            result = (negative ? "منهای " : "") + result;
            return result + (AddRiyal ? " ریال" : "");
        }

        /// <summary>
        /// Builds fieldName in(...) from the array starting at index 1, so element 0 is not
        /// included. A null array, or one with fewer than two elements, returns 1=1, which filters
        /// nothing.
        /// </summary>
        public string ascan_ForSql(int[] arr, string fieldName)
        {
            string list = "";
            if (arr != null)
            {
                for (int i = 1; i < arr.Length; i++)
                    list = list + arr[i].ToString() + ",";
            }
            if (list == "") return "1=1";
            list = list.Substring(0, list.Length - 1);
            return fieldName + " in(" + list + ")";
        }

        /// <summary>
        /// Same as the int overload, but each value goes in as an N'...' literal with quotes
        /// doubled, and a null element becomes N''.
        /// </summary>
        public string ascan_ForSql(object[] arr, string fieldName)
        {
            string list = "";
            if (arr != null)
            {
                for (int i = 1; i < arr.Length; i++)
                {
                    object value = arr[i];
                    list = list + "N'" + (value == null ? "" : EscapeSql(value.ToString())) + "',";
                }
            }
            if (list == "") return "1=1";
            list = list.Substring(0, list.Length - 1);
            return fieldName + " in(" + list + ")";
        }

        /// <summary>
        /// Gives the same output as the int overload, for long values.
        /// </summary>
        public string ascan_ForSql_numeric(long[] arr, string fieldName)
        {
            string list = "";
            if (arr != null)
            {
                for (int i = 1; i < arr.Length; i++)
                    list = list + arr[i].ToString() + ",";
            }
            if (list == "") return "1=1";
            list = list.Substring(0, list.Length - 1);
            return fieldName + " in(" + list + ")";
        }

        /// <summary>
        /// Writes the long values as N'...' string literals, for a column compared as text; element
        /// 0 is skipped as in the other overloads.
        /// </summary>
        public string ascan_ForSql_numeric_and_string(long[] arr, string fieldName)
        {
            string list = "";
            if (arr != null)
            {
                for (int i = 1; i < arr.Length; i++)
                    list = list + "N'" + arr[i].ToString() + "',";
            }
            if (list == "") return "1=1";
            list = list.Substring(0, list.Length - 1);
            return fieldName + " in(" + list + ")";
        }

        /// <summary>
        /// As above, for doubles. Each value's text comes from double.ToString in the current
        /// culture, so a culture with a comma decimal separator writes 1,5 inside the literal.
        /// </summary>
        public string ascan_ForSql_numeric_and_string_double(double[] arr, string fieldName)
        {
            string list = "";
            if (arr != null)
            {
                for (int i = 1; i < arr.Length; i++)
                    list = list + "N'" + arr[i].ToString() + "',";
            }
            if (list == "") return "1=1";
            list = list.Substring(0, list.Length - 1);
            return fieldName + " in(" + list + ")";
        }

        /// <summary>
        /// Builds the net incoming package total from the aliases CaseBaste produces: sum(bInput),
        /// minus sum(bMADNM) unless EMADNM is set, plus sum(bPKH) less sum(bTPKH) and sum(bCPKH)
        /// when EPKH is set. Pass the same flags to CaseBaste, which emits bMADNM only when EMADNM
        /// is false and the bPKH group only when EPKH is true. For example, (false, true) gives (
        /// sum(bInput)-sum(bMADNM)+(sum(bPKH)-sum(bTPKH)-sum(bCPKH))).
        /// </summary>
        public string BasteInput(bool EMADNM, bool EPKH)
        {
            string exp = "( sum(bInput)";
            exp += EMADNM ? string.Empty : "-sum(bMADNM)";
            exp = exp + (EPKH ? "+(sum(bPKH)-sum(bTPKH)-sum(bCPKH))" : string.Empty) + ")";
            return exp;
        }

        /// <summary>
        /// Mirror of BasteInput for outgoing packages: sum(boutput), minus sum(bMAMND) unless
        /// KMAMND is set, plus the bPF group when KPF is set. The flags must match those given to
        /// CaseBaste so that each alias exists.
        /// </summary>
        public string BasteOutput(bool KMAMND, bool KPF)
        {
            string exp = "( sum(boutput)";
            exp += KMAMND ? string.Empty : "-sum(bMAMND)";
            exp = exp + (KPF ? "+(sum(bPF) -sum(bTPF)-sum(bCPF))" : string.Empty) + ")";
            return exp;
        }

        /// <summary>
        /// Builds the select-list columns that BasteInput and BasteOutput later sum. Each column is
        /// a case expression that yields the package count from GetExpBaste when vo_kh and amat
        /// hold a given pair, and 0 otherwise. Optional groups appear only for the flag values that
        /// keep them. bOutput and bInput close every result, so the fragment ends without a
        /// trailing comma.
        /// </summary>
        public string CaseBaste(bool KMAMND, bool KPF, bool EMADNM, bool EPKH, string factorName = "factor", string anbarName = "anbar")
        {
            string baste = GetExpBaste(factorName, anbarName);
            // The case tests name factor.vo_kh and factor.amat directly; factorName and anbarName
            // only reach GetExpBaste.
            string mamnd = KMAMND ? string.Empty :
                "(case when factor.vo_kh=" + clsMath.val_intEnum(EnVo_Kh.Khoroj) + " and factor.amat =" + clsMath.val_intEnum(EnTypeAmanati.Amanati) + " then " + baste + " else 0 end)as bMAMND,";
            string pf = !KPF ? string.Empty :
                "(case when factor.vo_kh=" + clsMath.val_intEnum(EnVo_Kh.PishForosh) + " and factor.amat =" + clsMath.val_intEnum(EnTypeAmanati.PishFrosh) + " then " + baste +
                " else 0 end)as bPF,(case when factor.vo_kh=" + clsMath.val_intEnum(EnVo_Kh.CancelPishForosh) + " and factor.amat =" + clsMath.val_intEnum(EnTypeAmanati.PishFrosh) + " then " + baste +
                " else 0 end)as bCPF,(case when factor.vo_kh=" + clsMath.val_intEnum(EnVo_Kh.Khoroj) + " and factor.amat =" + clsMath.val_intEnum(EnTypeAmanati.PishFrosh) + " then " + baste +
                " else 0 end)as bTPF,";
            string madnm = EMADNM ? string.Empty :
                "(case when factor.vo_kh=" + clsMath.val_intEnum(EnVo_Kh.Vorod) + " and factor.amat =" + clsMath.val_intEnum(EnTypeAmanati.Amanati) + " then " + baste + " else 0 end)as bMADNM,";
            string pkh = !EPKH ? string.Empty :
                "(case when factor.vo_kh=" + clsMath.val_intEnum(EnVo_Kh.PishKharid) + " and factor.amat =" + clsMath.val_intEnum(EnTypeAmanati.PishKharid) + " then " + baste +
                " else 0 end)as bPKH,(case when factor.vo_kh=" + clsMath.val_intEnum(EnVo_Kh.CancelPishKharid) + " and factor.amat =" + clsMath.val_intEnum(EnTypeAmanati.PishKharid) + " then " + baste +
                " else 0 end)as bCPKH,(case when factor.vo_kh=" + clsMath.val_intEnum(EnVo_Kh.Vorod) + " and factor.amat =" + clsMath.val_intEnum(EnTypeAmanati.PishKharid) + " then " + baste +
                " else 0 end)as bTPKH,";
            // bOutput covers the Khoroj and KhEnteghal codes and bInput covers the Vorod and
            // VEnteghal codes, whatever amat holds.
            return mamnd + pf + madnm + pkh +
                "(case when factor.vo_kh in(" + clsMath.val_intEnum(EnVo_Kh.Khoroj) + "," + clsMath.val_intEnum(EnVo_Kh.KhEnteghal) + ") then " + baste +
                " else 0 end)as bOutput, (case when factor.vo_kh in (" + clsMath.val_intEnum(EnVo_Kh.Vorod) + "," + clsMath.val_intEnum(EnVo_Kh.VEnteghal) + ") then " + baste +
                " else 0 end)as bInput ";
        }

        /// <summary>
        /// Reads the code column of every row through clsMath.val_int. A null table gives an empty
        /// list, and a table without a code column throws.
        /// </summary>
        public List<int> GetTilesFromTable(DataTable dt)
        {
            List<int> codes = new List<int>();
            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                    codes.Add(clsMath.val_int(row["code"]));
            }
            return codes;
        }

        /// <summary>
        /// Builds TableName.FieldName in(...) from the values, dropping the prefix when TableName
        /// is empty; a null or empty list gives 1=1. For example, (f, code, {1, 2.5}) gives f.code
        /// in(1,2.5), with each decimal written in the current culture's format.
        /// </summary>
        public string GetListWhere(string TableName, string FieldName, List<decimal> lstTitles)
        {
            string where = " 1=1 ";
            if (lstTitles != null && lstTitles.Count > 0)
            {
                where = (string.IsNullOrEmpty(TableName) ? "" : TableName + ".") + FieldName + " in(";
                foreach (decimal title in lstTitles)
                    where = where + title.ToString() + ",";
                where = where.Remove(where.Length - 1, 1) + ")";
            }
            return where;
        }

        /// <summary>
        /// Converts the ints to decimals and delegates; a null list throws in Select instead of
        /// giving 1=1.
        /// </summary>
        public string GetListWhere(string TableName, string FieldName, List<int> lstTitles)
        {
            return GetListWhere(TableName, FieldName, lstTitles.Select(z => (decimal)z).ToList());
        }

        /// <summary>
        /// Truncates to two decimals, without rounding, by cutting the text after the decimal
        /// point: 12.3456 becomes 12.34 and 0.999 becomes 0.99. The split is on '.', so under a
        /// culture whose decimal separator is a comma no truncation happens.
        /// </summary>
        public double correctMasahat(double masahatFactor)
        {
            string text = masahatFactor.ToString();
            string[] parts = text.Split(new char[] { '.' });
            if (parts.Length == 2 && parts[1].Length > 2)
                text = parts[0] + "." + parts[1].Substring(0, 2);
            return clsMath.val_double(text);
        }

        /// <summary>
        /// Computes a stone quantity from given values, each of which must differ from its -1
        /// default, or the result is an empty string. The unit is 1000 when mm is 1 and 100
        /// otherwise. With SangKhdmMohit set it is a perimeter: length 200 and width 100 in unit
        /// 100 over 3 pieces gives 300 * 2 / 100 * 3 = 18. Otherwise it is mas / unit when mas is
        /// positive, tedad * tull / unit when only the length is positive, and tedad when neither
        /// is. gotr and zaribgotr take part only in the presence check.
        /// </summary>
        public string GetmeterMoraba(double tedad = -1d, double tull = -1d, double arz = -1d, double mas = -1d, int mm = -1, double gotr = -1d, double zaribgotr = -1d, byte TypeGotr = 0, byte SangKhdmMohit = 0)
        {
            string result = "";
            double unit = mm == 1 ? 1000 : 100;
            bool hasValues = tedad != -1d && tull != -1d && arz != -1d && mas != -1d && mm != -1 && gotr != -1d && zaribgotr != -1d;
            if (hasValues)
            {
                double value;
                if (SangKhdmMohit > 0)
                    value = (tull + arz) * 2d / unit * tedad;
                else
                    value = mas > 0d ? mas / unit : tull > 0d ? tedad * tull / unit : tedad;
                result = value.ToString();
            }
            return result;
        }

        /// <summary>
        /// Net incoming quantity over the aliases CaseTedad produces, in the same shape as
        /// BasteInput. onlySefareshatKharid returns just the PKH balance, empty when EPKH is false.
        /// onlyAmanati returns sum(MADNM) only when EMADNM is true, and empty otherwise. The checks
        /// run in that order, so the first flag wins when both are set.
        /// </summary>
        public string TedadInput(bool EMADNM, bool EPKH, bool onlySefareshatKharid = false, bool onlyAmanati = false)
        {
            return onlySefareshatKharid ? (EPKH ? "(sum(PKH)-sum(TPKH)-sum(CPKH))" : string.Empty)
                : onlyAmanati ? (EMADNM ? "sum(MADNM)" : string.Empty)
                : "( sum(Input)" + (EMADNM ? string.Empty : "-sum(MADNM)") + (EPKH ? "+(sum(PKH)-sum(TPKH)-sum(CPKH))" : string.Empty) + ")";
        }

        /// <summary>
        /// Outgoing counterpart of TedadInput over output, MAMND and the PF aliases, with the same
        /// order of checks.
        /// </summary>
        public string TedadOuput(bool KMAMND, bool KPF, bool onlySefareshatForosh = false, bool onlyAmanati = false)
        {
            return onlySefareshatForosh ? (KPF ? "(sum(PF) -sum(TPF)-sum(CPF))" : string.Empty)
                : onlyAmanati ? (KMAMND ? "sum(MAMND)" : string.Empty)
                : "( sum(output)" + (KMAMND ? string.Empty : "-sum(MAMND)") + (KPF ? "+(sum(PF) -sum(TPF)-sum(CPF))" : string.Empty) + ")";
        }

        /// <summary>
        /// Joins two conditions with AND: seri must be non-empty unless ShowNullSerial is set, and
        /// must equal Serial when Serial is non-empty. For example, (A1, tozih, false) gives
        /// tozih.seri &lt;&gt;N'' AND tozih.seri =N'A1'. A null Serial passes the non-empty test,
        /// and EscapeSql turns it into N''.
        /// </summary>
        public string GetExpSerial(string Serial, string tableName = "tozih", bool ShowNullSerial = true)
        {
            return (ShowNullSerial ? " 1=1 " : tableName + ".seri <>N''") + " AND " + (Serial != "" ? tableName + ".seri =N'" + EscapeSql(Serial) + "' " : " 1=1 ");
        }

        /// <summary>
        /// Builds the upper bound tableName.date &lt;= value from AzTarikh. A blank value gives
        /// 1=1, and a null one throws on Trim; GetExpAzTarikh builds the matching lower bound.
        /// </summary>
        public string GetExpTaTarikh(string AzTarikh, string tableName = "factorHeader")
        {
            return AzTarikh.Trim().Length != 0 ? tableName + ".date <=N'" + EscapeSql(AzTarikh) + "' " : " 1=1 ";
        }

        /// <summary>
        /// A store code of 0 or less means no filter; otherwise the default names give, for
        /// example, factor.anbar=5.
        /// </summary>
        public string GetExpCodeAnbar(int codeAnbar, string factorName = "factor", string anbar = "anbar")
        {
            return codeAnbar > 0 ? factorName + "." + anbar + "=" + codeAnbar : " 1=1 ";
        }

        /// <summary>
        /// Empty when Gotr is null; otherwise gives, for example, And factor.Gotr=2.5, written in
        /// the current culture's decimal format. GetExpTull and GetExpArz follow the same pattern,
        /// and GetExpArz defaults to the Arzz column.
        /// </summary>
        public string GetExpGotr(decimal? Gotr, string TableName = "factor", string ColumnName = "Gotr", bool WithAnd = true)
        {
            string exp = string.Empty;
            if (Gotr.HasValue) exp = (WithAnd ? " And " : " ") + TableName + "." + ColumnName + "=" + Gotr;
            return exp;
        }

        public string GetExpTull(decimal? Tull, string TableName = "factor", string ColumnName = "Tull", bool WithAnd = true)
        {
            string exp = string.Empty;
            if (Tull.HasValue) exp = (WithAnd ? " And " : " ") + TableName + "." + ColumnName + "=" + Tull;
            return exp;
        }

        public string GetExpArz(decimal? Arz, string TableName = "factor", string ColumnName = "Arzz", bool WithAnd = true)
        {
            string exp = string.Empty;
            if (Arz.HasValue) exp = (WithAnd ? " And " : " ") + TableName + "." + ColumnName + "=" + Arz;
            return exp;
        }

        /// <summary>
        /// Uses a positive-value test instead of a null check, so 0 or less gives an empty string.
        /// </summary>
        public string GetExpCostDomainID(long CostDomain_ID, string TableName = "factorheader", string ColumnName = "CostDomain_ID", bool WithAnd = true)
        {
            string exp = string.Empty;
            if (CostDomain_ID > 0) exp = (WithAnd ? " And " : " ") + TableName + "." + ColumnName + "=" + CostDomain_ID;
            return exp;
        }

        /// <summary>
        /// Filters by goods code, where 0 means no filter. If clsUtAnbar.IsGroupCala says the code
        /// is a group, the first four digits of code_cala's text are compared, so group 1203
        /// matches 12030001; otherwise code_cala is compared whole. In both branches, a non-empty
        /// ListCodeGorouhKala replaces the single code with an IN list.
        /// </summary>
        public string GetExpCodeGroupKala(int codeGorouhKala, List<decimal> ListCodeGorouhKala, string factorName = "factor")
        {
            string exp;
            if (codeGorouhKala == 0)
                exp = " 1=1 ";
            else if (new clsUtAnbar().IsGroupCala(codeGorouhKala))
            {
                if (ListCodeGorouhKala.Any())
                    exp = "left(rtrim(ltrim(str(" + factorName + ".code_cala)))," + 4 + ")  in (" + string.Join(",", ListCodeGorouhKala) + ")";
                else
                    exp = "left(rtrim(ltrim(str(" + factorName + ".code_cala))),"  + 4 + ")  = " + codeGorouhKala;
            }
            else
            {
                if (ListCodeGorouhKala.Any())
                    exp = factorName + ".code_cala in (" + string.Join(",", ListCodeGorouhKala) + ")";
                else
                    exp = factorName + ".code_cala = " + codeGorouhKala;
            }
            return exp;
        }

        /// <summary>
        /// Returns a sort expression. Mode 0 labels vo_kh 1, 3 and 5 as A and all others as B. Mode
        /// 1 uses factorheader.RowIndex. Mode 2 ranks rows from title fields: Tolid in Ttoll gives
        /// 4, kharid in Bargg gives 3, AvalDore, Ezafi or the listed vo_kh codes give 2, and the
        /// rest give 1, with the first match deciding. Any other mode gives an empty string.
        /// </summary>
        public string GetExpOrderVOKH(int mode, string FactorName)
        {
            string exp = string.Empty;
            switch (mode)
            {
                case 0:
                    exp = "(case when " + FactorName + ".VO_KH in(1,3,5) then 'A' else 'B' end)";
                    break;
                case 1:
                    exp = "factorheader.RowIndex";
                    break;
                case 2:
                    exp = "(CASE WHEN title.Ttoll = " + clsMath.val_byteEnum(EnTolidMasraf.Tolid) +
                        " THEN 4 ELSE (CASE WHEN title.Bargg = " + clsMath.val_byteEnum(bargg.kharid) +
                        " THEN 3 ELSE(CASE WHEN title.Bargg = " + clsMath.val_byteEnum(bargg.AvalDore) +
                        " OR title.Bargg = " + clsMath.val_byteEnum(bargg.Ezafi) +
                        " OR title.Vo_kh = " + clsMath.val_byteEnum(EnVo_Kh.Vorod) +
                        " OR title.Vo_kh = " + clsMath.val_byteEnum(EnVo_Kh.KhEnteghal) +
                        " OR title.Vo_kh = " + clsMath.val_byteEnum(EnVo_Kh.VEnteghal) +
                        " THEN 2 ELSE 1 end) end) END)";
                    break;
            }
            return exp;
        }

        /// <summary>
        /// Builds UPDATE TableName SET over every column of dtColumns except auto-increment
        /// columns, recindex, the replication column, primarykey, ___cslo2 and ridx. Each column is
        /// set to N'value' with quotes doubled, or to NULL for DBNull, so numbers also go in as
        /// strings for SQL Server to convert. No WHERE clause is added; the caller must append one.
        /// </summary>
        public string GetUpdateString(string TableName, DataTable dtColumns, DataRow dr)
        {
            string command = "UPDATE " + TableName + " SET ";
            foreach (DataColumn column in dtColumns.Columns)
            {
                string name = column.ColumnName.ToLower();
                // Names are compared lowercased, so
                // clsPublicUtilityVariable.replication_columnname excludes its column only when it
                // is stored in lower case.
                if (!column.AutoIncrement && name != "recindex" && name != clsPublicUtilityVariable.replication_columnname && name != "primarykey" && name != "___cslo2" && name != "ridx")
                {
                    command = command + "[" + column.ColumnName + "]= " + (dr[column.ColumnName] is DBNull ? "NULL" : "N'" + EscapeSql(dr[column.ColumnName].ToString()) + "'") + ",";
                }
            }
            // Drops the last comma. If no column qualifies there is no comma, LastIndexOf gives
            // -1, and Remove throws ArgumentOutOfRangeException.
            command = command.Trim().Remove(command.LastIndexOf(','));
            return command;
        }

        /// <summary>
        /// Calls the string overload of GetTedad with its sentinel defaults, so it yields the SQL
        /// case expression rather than a computed number.
        /// </summary>
        public string GetExpTedad(string factorName = "factor", string titleName = "title", bool WithMojoudiType = false)
        {
            return GetTedad(factorName: factorName, TitleName: titleName, WithMojoudiType: WithMojoudiType);
        }

        /// <summary>
        /// Line total: dbo.Rounding of tedad * price for every factor kind except fac_sang, whose
        /// quantity comes from the GetTedad expression instead.
        /// </summary>
        public string GetExpPriceKol(string titleName = "title", string FactorName = "factor")
        {
            return "(case when " + titleName + ".N_factor<>'fac_sang' then [dbo].[Rounding](" + FactorName + ".tedad*" + FactorName + ".price)else [dbo].[Rounding](" + GetTedad(factorName: FactorName, TitleName: titleName) + "*" + FactorName + ".price) end)";
        }

        /// <summary>
        /// Derived table, aliased by factorsum, that sums the dbo.gettedad quantity per kh_for and
        /// factor, joining title on Code = ABS(kh_for). A non-empty DBName prefixes both tables
        /// with DBName.dbo., and the mm argument to gettedad is 1 when title.Ssett contains mm.
        /// </summary>
        public string GetExpSelectFactorSum(string factorsum, string DBName = "")
        {
            string prefix = "";
            if (DBName != "") prefix = DBName + ".dbo.";
            return "(select ff.kh_for,ff.factor, sum(dbo.gettedad(ff.tedad,ff.tull,ff.arzz,ff.mass,(case when charindex('mm',tt.Ssett)> 0 then 1 else 0 end),tt.N_factor,ff.gotr,ff.ZaribGotr ,tt.TypeGotr, 0)) as tedad from " + prefix + "factor as ff inner join " + prefix + "title as tt on tt.Code= ABS(ff.kh_for) group by ff.kh_for,ff.factor )" + factorsum;
        }

        /// <summary>
        /// Per-row derived table of net amounts. mablagh counts as positive when AvType is 1, or 2
        /// with TypeTashim 1, and as negative when AvType is 0, or 2 with TypeTashim 2; rows of any
        /// other kind add nothing. isnull turns an empty sum into 0. For example, 100 of type 1 and
        /// 30 of type 0 give mablag 70.
        /// </summary>
        public string GetExpSelectFactoraAamelRadifiSum(string factoravamelradifisum, string DBName = "")
        {
            string prefix = "";
            if (DBName != "") prefix = DBName + ".dbo.";
            return "(select factoravamelradifi.factor_kh_for ,factoravamelradifi.factor_factor ,factoravamelradifi.factor_radif, (isnull(sum(case when avamel.AvType=1 or (avamel.AvType =2 and avamel.TypeTashim =1) then factoravamelradifi.mablagh else 0 end ),0) -isnull(sum(case when avamel.AvType=0 or (avamel.AvType =2 and avamel.TypeTashim =2) then factoravamelradifi.mablagh else 0 end ),0)) as mablag from " + prefix + "factoravamelradifi join " + prefix + "avamel on factoravamelradifi.Avamel_ID = avamel.ID group by factoravamelradifi.factor_kh_for ,factoravamelradifi.factor_factor ,factoravamelradifi.factor_radif )" + factoravamelradifisum;
        }

        /// <summary>
        /// Same netting as GetExpSelectFactoraAamelRadifiSum, read from factoravamel and grouped
        /// per kh_for and factor instead of per row; DBName has no default here.
        /// </summary>
        public string GetExpSelectFactoraAamelSum(string factoravamelsum, string DBName)
        {
            string prefix = "";
            if (DBName != "") prefix = DBName + ".dbo.";
            return "(SELECT factoravamel.factor_kh_for, factoravamel.factor_factor, (isnull(sum(case when avamel.AvType=1 or (avamel.AvType =2 and avamel.TypeTashim =1) then factoravamel.mablagh else 0 end ),0) -isnull(sum(case when avamel.AvType=0 or (avamel.AvType =2 and avamel.TypeTashim =2) then factoravamel.mablagh else 0 end ),0)) as mablag FROM " + prefix + "factoravamel join " + prefix + "avamel on factoravamel.Avamel_ID = avamel.ID GROUP BY factoravamel.factor_kh_for,factoravamel.factor_factor )" + factoravamelsum;
        }

        /// <summary>
        /// Net unit price expression. It starts from price, subtracts takkh + takkhHF divided by
        /// the quantity when title.Ssett contains t, and adds the per-row amount from
        /// factoravamelradifisum divided by the quantity. For rows dbo.IsVorod accepts whose
        /// TashimKerAnam is تسهیم_شود, it also adds fi_ker plus anaam over factorSum. The quantity
        /// is the GetTedad expression. For example, price 1000 with takkh totals of 200 over 4
        /// units and no other terms gives 1000 - 50 = 950.
        /// </summary>
        public string GetExpPriceKhales(string titleName = "title", string FactorName = "factor", string avamelName = "avamel", string avamelRadifiName = "factoravamelradifi", string factorSum = "factorsum.tedad", string factoravamelradifisum = "factoravamelradifisum.mablag")
        {
            return FactorName + ".price-(case when charindex('t'," + titleName + ".Ssett)> 0 then (" +
                FactorName + ".takkh + " + FactorName + ".takkhHF)/(" + GetTedad(factorName: FactorName, TitleName: titleName) +
                ") else 0 end) + isnull(" + factoravamelradifisum + ",0)/(" + GetTedad(factorName: FactorName, TitleName: titleName) +
                ") +(case when dbo.IsVorod(" + clsMath.val_intEnum(EnVOKHType.All) + "," + FactorName + ".vo_kh," + FactorName +
                ".amat)=1 then (case when " + titleName + ".TashimKerAnam=" + clsMath.val_intEnum(EnTashim.تسهیم_شود) +
                " then (" + FactorName + ".fi_ker+(case when " + FactorName + ".anaam =0 then 0 else " + FactorName + ".anaam/ " +
                factorSum + " end) ) else 0 end) else 0 end) ";
        }

        /// <summary>
        /// Decides whether a movement code counts as an entry for the chosen mode. All accepts
        /// Vorod, VEnteghal, PishKharid and CancelPishForosh whatever amat is, and Mode1 accepts
        /// only the first two. The three specific modes also require a matching amat, and any other
        /// mode returns false. Enum.TryParse accepts any integer text even when no member has that
        /// value, so only non-integer text such as 3.5 throws.
        /// </summary>
        public bool IsVorod(decimal vo_kh, decimal amat, EnVOKHType EVOKHType = EnVOKHType.All)
        {
            bool result = false;
            EnVo_Kh vokh;
            if (!Enum.TryParse(vo_kh.ToString(), out vokh)) throw new Exception("Value : " + vo_kh.ToString() + " not in EnVo_Kh  ");
            EnTypeAmanati typeAmanati;
            if (!Enum.TryParse(amat.ToString(), out typeAmanati)) throw new Exception("Value : " + amat.ToString() + " not in EnTypeAmanati  ");
            switch (EVOKHType)
            {
                case EnVOKHType.All:
                    if (vokh == EnVo_Kh.Vorod || vokh == EnVo_Kh.VEnteghal || vokh == EnVo_Kh.PishKharid || vokh == EnVo_Kh.CancelPishForosh) result = true;
                    break;
                case EnVOKHType.Mode1:
                    if (vokh == EnVo_Kh.Vorod || vokh == EnVo_Kh.VEnteghal) result = true;
                    break;
                case EnVOKHType.PishKHarid:
                    if (vokh == EnVo_Kh.PishKharid && typeAmanati == EnTypeAmanati.PishKharid) result = true;
                    break;
                case EnVOKHType.TahvelPishKHarid:
                    if (vokh == EnVo_Kh.Vorod && typeAmanati == EnTypeAmanati.PishKharid) result = true;
                    break;
                case EnVOKHType.CancelPishForosh:
                    if (vokh == EnVo_Kh.CancelPishForosh && typeAmanati == EnTypeAmanati.PishFrosh) result = true;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Exit counterpart of IsVorod, with the same parsing rules: All accepts Khoroj,
        /// KhEnteghal, PishForosh and CancelPishKharid, Mode1 accepts the first two, and the
        /// specific modes also check amat.
        /// </summary>
        public bool IsKhoroj(decimal vo_kh, decimal amat, EnVOKHType EVOKHType = EnVOKHType.All)
        {
            bool result = false;
            EnVo_Kh vokh;
            if (!Enum.TryParse(vo_kh.ToString(), out vokh)) throw new Exception("Value : " + vo_kh.ToString() + " not in EnVo_Kh  ");
            EnTypeAmanati typeAmanati;
            if (!Enum.TryParse(amat.ToString(), out typeAmanati)) throw new Exception("Value : " + amat.ToString() + " not in EnTypeAmanati  ");
            switch (EVOKHType)
            {
                case EnVOKHType.All:
                    if (vokh == EnVo_Kh.Khoroj || vokh == EnVo_Kh.KhEnteghal || vokh == EnVo_Kh.PishForosh || vokh == EnVo_Kh.CancelPishKharid) result = true;
                    break;
                case EnVOKHType.Mode1:
                    if (vokh == EnVo_Kh.Khoroj || vokh == EnVo_Kh.KhEnteghal) result = true;
                    break;
                case EnVOKHType.PishForosh:
                    if (vokh == EnVo_Kh.PishForosh && typeAmanati == EnTypeAmanati.PishFrosh) result = true;
                    break;
                case EnVOKHType.TahvelPishForosh:
                    if (vokh == EnVo_Kh.Khoroj && typeAmanati == EnTypeAmanati.PishFrosh) result = true;
                    break;
                case EnVOKHType.CancelPishKHarid:
                    if (vokh == EnVo_Kh.CancelPishKharid && typeAmanati == EnTypeAmanati.PishKharid) result = true;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Gives a sort rank from vo_kh, barg and amat. Vorod, VEnteghal and PishForosh codes rank
        /// 1 to 7, Khoroj, KhEnteghal and PishKharid codes rank 20 to 25, and anything else ranks
        /// 0. Inside a group the first matching test wins and barg is checked before amat, so a
        /// VEnteghal row with barg AvalDore ranks 1, not 6.
        /// </summary>
        public int GetNumberOrderVOKH(decimal vo_kh, decimal barg, decimal amat)
        {
            int order = 0;
            if (vo_kh == clsMath.val_intEnum(EnVo_Kh.Vorod) || vo_kh == clsMath.val_intEnum(EnVo_Kh.VEnteghal) || vo_kh == clsMath.val_intEnum(EnVo_Kh.PishForosh))
            {
                if (barg == clsMath.val_intEnum(bargg.AvalDore)) order = 1;
                else if (barg == clsMath.val_intEnum(bargg.kharid)) order = 2;
                else if (barg == clsMath.val_intEnum(bargg.None)) order = 3;
                else if (amat == clsMath.val_intEnum(EnTypeAmanati.Amanati)) order = 4;
                else if (barg == clsMath.val_intEnum(bargg.BForosh)) order = 5;
                else if (vo_kh == clsMath.val_intEnum(EnVo_Kh.VEnteghal)) order = 6;
                else if (barg == clsMath.val_intEnum(bargg.Ezafi)) order = 7;
            }
            else if (vo_kh == clsMath.val_intEnum(EnVo_Kh.Khoroj) || vo_kh == clsMath.val_intEnum(EnVo_Kh.KhEnteghal) || vo_kh == clsMath.val_intEnum(EnVo_Kh.PishKharid))
            {
                if (barg == clsMath.val_intEnum(bargg.Forosh)) order = 20;
                else if (barg == clsMath.val_intEnum(bargg.None)) order = 21;
                else if (amat == clsMath.val_intEnum(EnTypeAmanati.Amanati)) order = 22;
                else if (barg == clsMath.val_intEnum(bargg.Bkharid)) order = 23;
                else if (vo_kh == clsMath.val_intEnum(EnVo_Kh.KhEnteghal)) order = 24;
                else if (barg == clsMath.val_intEnum(bargg.Kasri)) order = 25;
            }
            return order;
        }

        /// <summary>
        /// Rewrites a stone row's figures in place; rows of any other factor kind return untouched.
        /// The unit is 1000 when Ssett contains mm and 100 otherwise. Without a length and width,
        /// tedad holds the area, so 2.5 in unit 100 becomes mas 250 and tedad 1. With only a
        /// length, tedad is divided by the length in units and mas becomes 0. With only a width,
        /// nothing changes.
        /// </summary>
        public void GetTedad(string N_factor, string Ssett, EnTypeGotr ETypeGotr, double zaribgotr, ref double tedad, ref double tull, ref double arz, ref double mas, ref double gotr, int mojoudiType = 0, bool HasSerial = false)
        {
            if (N_factor.ToLower() != EN_Factor.fac_sang.ToString().ToLower())
                return;

            double unit = Ssett.IndexOf("mm") >= 0 ? 1000 : 100;
            if (tull == 0d && arz == 0d)
            {
                mas = tedad * unit;
                tedad = 1d;
            }
            else if (tull != 0d && arz != 0d)
            {
                // Divides or multiplies gotr by zaribgotr according to ETypeGotr, and is 1 for any
                // other setting; a zaribgotr of 0 in the dividing mode makes it infinite or NaN.
                double gotrFactor = ETypeGotr == EnTypeGotr.در_محاسبات_سنگ_عدد_حاصل_بر_ضریب_قطر_تقسیم_شود ? gotr / zaribgotr
                    : ETypeGotr == EnTypeGotr.در_محاسبات_سنگ_عدد_حاصل_بر_ضریب_قطر_ضرب_شود ? gotr * zaribgotr
                    : 1d;
                // mojoudiType 1 treats tedad as a total area. Length 200 and width 50 in unit 100
                // with factor 1 give area 1, so tedad 3 becomes 3 pieces and mas becomes 100.
                if (mojoudiType == 1)
                {
                    double area = gotrFactor * tull / unit * arz / unit;
                    double count = tedad / area;
                    mas = area * unit;
                    tedad = count;
                }
                else if (HasSerial)
                {
                    // With a serial, tedad is kept: the length and width are scaled up by unit,
                    // and mas becomes their product over unit.
                    tull = tull * unit;
                    arz = arz * unit;
                    mas = tull * arz;
                    mas = mas / unit;
                }
                else
                {
                    // Otherwise tedad holds an area and is turned into a piece count. Tedad 2,
                    // length 2, width 1, unit 100 and factor 1 give mas 200, count 200 / 2 / 1 *
                    // 100 = 10000, tedad 10000 / 100 / 100 = 1, length 200 and width 100.
                    mas = tedad * unit;
                    double count = mas / tull / arz * unit;
                    tedad = count / gotrFactor;
                    tedad = tedad / unit;
                    tedad = tedad / unit;
                    tull = tull * unit;
                    arz = arz * unit;
                }
            }
            else if (tull > 0d)
            {
                tedad = tedad / (tull / unit);
                mas = 0d;
            }
        }

        /// <summary>
        /// Returns a quantity either as a number or as SQL. When all seven sentinel-guarded values
        /// are given it computes in C#: GetmeterMoraba for fac_sang, tull * arz * gotr * gatee for
        /// fac_kup when Metermokaab is set, and tedad otherwise, each as current-culture text.
        /// Otherwise it returns a case expression over the named tables. A real value of -1 passed
        /// on to GetmeterMoraba gives an empty string there.
        /// </summary>
        public string GetTedad(double tedad = -9999999d, double tull = -9999999d, double arz = -9999999d, double mas = -9999999d, int mm = -9999999, string factorName = "factor", string TitleName = "title", string NFactor = "", double gotr = -9999999d, double zaribgotr = -9999999d, byte TypeGotr = 0, byte SangKhdmMohit = 0, byte Metermokaab = 0, double gatee = 1d, bool WithMojoudiType = false)
        {
            bool hasValues = tedad != -9999999d && tull != -9999999d && arz != -9999999d && mas != -9999999d && mm != -9999999 && gotr != -9999999d && zaribgotr != -9999999d;
            if (hasValues)
            {
                if (NFactor == EN_Factor.fac_sang.ToString())
                    return GetmeterMoraba(tedad, tull, arz, mas, mm, gotr, zaribgotr, TypeGotr, SangKhdmMohit);
                else if (NFactor == EN_Factor.fac_kup.ToString() && Metermokaab > 0)
                    return (tull * arz * gotr * gatee).ToString();
                else
                    return tedad.ToString();
            }

            // Passes the row's figures to the dbo.gettedad database function, along with an mm
            // flag from title.Ssett and SangKhdmMohit as a literal.
            string getTedadCall = "dbo.gettedad(" + factorName + ".tedad," + factorName + ".tull," + factorName + ".arzz," + factorName +
                ".mass,(case when charindex('mm'," + TitleName + ".Ssett)> 0 then 1 else 0 end)," + TitleName + ".N_factor," +
                factorName + ".gotr," + factorName + ".ZaribGotr," + TitleName + ".TypeGotr," + SangKhdmMohit + ")";
            // With Metermokaab set, fac_kup rows whose title.Metermokaab is فعال use the volume
            // product, other non-stone rows use tedad, and stone rows use gettedad.
            if (Metermokaab > 0)
            {
                return "(case when " + TitleName + ".N_factor <> N'" + EN_Factor.fac_sang.ToString() + "' then (case when " + TitleName +
                    ".N_factor = N'" + EN_Factor.fac_kup.ToString() + "' and " + TitleName + ".Metermokaab = " + clsMath.val_byteEnum(ENMetermokaab.فعال) +
                    " then (" + factorName + ".tull * " + factorName + ".arzz * " + factorName + ".gotr * " + factorName + ".gatee) else " +
                    factorName + ".tedad end)else " + getTedadCall + " end)";
            }
            // Without Metermokaab, non-stone rows use tedad, as do rows whose unqualified
            // MojoudiType column holds عرض_و_طول_ثابت when WithMojoudiType is set; the rest use
            // gettedad.
            return "(case when " + TitleName + ".N_factor <> N'" + EN_Factor.fac_sang.ToString() + "'" +
                (WithMojoudiType ? " OR MojoudiType=" + clsMath.val_intEnum(EnMojoudiTypeSang.عرض_و_طول_ثابت) + " " : " ") +
                " then " + factorName + ".tedad else " + getTedadCall + " end)";
        }

        /// <summary>
        /// Builds a condition that drops the rows of a pair only when that pair's flag is false.
        /// Vorod with Amanati follows MAMND, Khoroj with Amanati follows MADNM, PishForosh or
        /// Khoroj with PishFrosh follow PF, and PishKharid or Vorod with PishKharid follow PKH.
        /// Rows matching no pair evaluate to 1 and are kept. For example, with PF false, a Khoroj
        /// row whose amat is PishFrosh is excluded.
        /// </summary>
        public string GetExpCaseAmnatiPish(bool MAMND, bool PF, bool MADNM, bool PKH, string factorName = "factor")
        {
            return "(case when " + factorName + ".vo_kh=" + clsMath.val_intEnum(EnVo_Kh.Vorod) + " AND " + factorName + ".amat=" + clsMath.val_intEnum(EnTypeAmanati.Amanati) + " then " + (MAMND ? "1" : "0") +
                " else (case when " + factorName + ".vo_kh=" + clsMath.val_intEnum(EnVo_Kh.Khoroj) + " AND " + factorName + ".amat=" + clsMath.val_intEnum(EnTypeAmanati.Amanati) + " then " + (MADNM ? "1" : "0") +
                " else (case when " + factorName + ".vo_kh=" + clsMath.val_intEnum(EnVo_Kh.PishForosh) + " AND " + factorName + ".amat=" + clsMath.val_intEnum(EnTypeAmanati.PishFrosh) + " then " + (PF ? "1" : "0") +
                " else (case when " + factorName + ".vo_kh=" + clsMath.val_intEnum(EnVo_Kh.PishKharid) + " AND " + factorName + ".amat=" + clsMath.val_intEnum(EnTypeAmanati.PishKharid) + " then " + (PKH ? "1" : "0") +
                " else (case when " + factorName + ".vo_kh=" + clsMath.val_intEnum(EnVo_Kh.Khoroj) + " AND " + factorName + ".amat=" + clsMath.val_intEnum(EnTypeAmanati.PishFrosh) + " then " + (PF ? "1" : "0") +
                " else (case when " + factorName + ".vo_kh=" + clsMath.val_intEnum(EnVo_Kh.Vorod) + " AND " + factorName + ".amat=" + clsMath.val_intEnum(EnTypeAmanati.PishKharid) + " then " + (PKH ? "1" : "0") +
                " else 1 end) end)end) end) end) end )=1";
        }

        /// <summary>
        /// Emits quantity columns in the same shape as CaseBaste, under the aliases MAMND, PF, CPF,
        /// TPF, MADNM, PKH, CPKH, TPKH, output and input that TedadInput and TedadOuput sum. The
        /// flags must match those given there, and the per-row quantity comes from GetExpTedad
        /// unless the serial rule applies.
        /// </summary>
        public string CaseTedad(bool KMAMND, bool KPF, bool EMADNM, bool EPKH, string TozihName, string factorName = "factor", string TitleName = "title", string nfactorsetting = "nfactorsetting", bool tedadiWithOneSerial = true, bool WithMojoudiType = false)
        {
            // When TozihName is given, a row with a non-empty serial and
            // nfactorsetting.TypeSerialCount یکی counts as 1, and tedadiWithOneSerial false
            // appends 1=0 to turn that off. An empty TozihName gives 1=2, so the serial rule never
            // applies.
            string serialCondition = TozihName != string.Empty
                ? TozihName + ".seri <>N'' and nfactorsetting.TypeSerialCount=" + clsMath.val_intEnum(ENTypeSerialCount.یکی) + (tedadiWithOneSerial ? "" : " and 1=0 ")
                : " 1=2";
            string tedad = "(case when " + serialCondition + " then 1 else " + GetExpTedad(factorName, TitleName, WithMojoudiType) + " end)";

            string mamnd = KMAMND ? string.Empty :
                "(case when factor.vo_kh=" + clsMath.val_intEnum(EnVo_Kh.Khoroj) + " and factor.amat =" + clsMath.val_intEnum(EnTypeAmanati.Amanati) + " then " + tedad + " else 0 end)as MAMND, ";
            string pf = !KPF ? string.Empty :
                "(case when factor.vo_kh=" + clsMath.val_intEnum(EnVo_Kh.PishForosh) + " and factor.amat =" + clsMath.val_intEnum(EnTypeAmanati.PishFrosh) + " then " + tedad +
                " else 0 end)as PF,(case when factor.vo_kh=" + clsMath.val_intEnum(EnVo_Kh.CancelPishForosh) + " and factor.amat =" + clsMath.val_intEnum(EnTypeAmanati.PishFrosh) + " then " + tedad +
                " else 0 end)as CPF,(case when factor.vo_kh=" + clsMath.val_intEnum(EnVo_Kh.Khoroj) + " and factor.amat =" + clsMath.val_intEnum(EnTypeAmanati.PishFrosh) + " then " + tedad +
                " else 0 end)as TPF,";
            string madnm = EMADNM ? string.Empty :
                "(case when factor.vo_kh=" + clsMath.val_intEnum(EnVo_Kh.Vorod) + " and factor.amat =" + clsMath.val_intEnum(EnTypeAmanati.Amanati) + " then " + tedad + " else 0 end)as MADNM,";
            string pkh = !EPKH ? string.Empty :
                "(case when factor.vo_kh=" + clsMath.val_intEnum(EnVo_Kh.PishKharid) + " and factor.amat =" + clsMath.val_intEnum(EnTypeAmanati.PishKharid) + " then " + tedad +
                " else 0 end)as PKH,(case when factor.vo_kh=" + clsMath.val_intEnum(EnVo_Kh.CancelPishKharid) + " and factor.amat =" + clsMath.val_intEnum(EnTypeAmanati.PishKharid) + " then " + tedad +
                " else 0 end)as CPKH,(case when factor.vo_kh=" + clsMath.val_intEnum(EnVo_Kh.Vorod) + " and factor.amat =" + clsMath.val_intEnum(EnTypeAmanati.PishKharid) + " then " + tedad +
                " else 0 end)as TPKH,";
            return mamnd + pf + madnm + pkh +
                "(case when factor.vo_kh in(" + clsMath.val_intEnum(EnVo_Kh.Khoroj) + "," + clsMath.val_intEnum(EnVo_Kh.KhEnteghal) + ") then " + tedad +
                " else 0 end)as output, (case when factor.vo_kh in(" + clsMath.val_intEnum(EnVo_Kh.Vorod) + "," + clsMath.val_intEnum(EnVo_Kh.VEnteghal) + ") then " + tedad +
                " else 0 end)as input ";
        }

        /// <summary>
        /// Quantity when dbo.Iskhoroj accepts the row for the mode passed as its enum number, and 0
        /// otherwise; summing it gives the exit total for that mode.
        /// </summary>
        public string GetExpKhoroj(string factorName = "factor", string titleName = "title", EnVOKHType EnVOKHTypeKhoroj = EnVOKHType.Mode1)
        {
            return "(case when dbo.Iskhoroj(" + clsMath.val_intEnum(EnVOKHTypeKhoroj) + "," + factorName + ".vo_kh ," + factorName + ".amat )=1 then " + GetExpTedad(factorName, titleName) + " else 0 end)";
        }

        /// <summary>
        /// The same dbo.Iskhoroj test as a bare WHERE condition.
        /// </summary>
        public string GetExpWhereKhoroj(string factorName = "factor", string titleName = "title", EnVOKHType EVOKHType = EnVOKHType.Mode1)
        {
            return "dbo.Iskhoroj(" + clsMath.val_intEnum(EVOKHType) + "," + factorName + ".vo_kh ," + factorName + ".amat )=1 ";
        }

        /// <summary>
        /// Entry counterpart of GetExpKhoroj, through dbo.IsVorod.
        /// </summary>
        public string GetExpVorod(string factorName = "factor", string titleName = "title", EnVOKHType EVOKHType = EnVOKHType.Mode1)
        {
            return "(case when dbo.IsVorod(" + clsMath.val_intEnum(EVOKHType) + "," + factorName + ".vo_kh ," + factorName + ".amat )=1 then " + GetExpTedad(factorName, titleName) + " else 0 end)";
        }

        /// <summary>
        /// The same dbo.IsVorod test as a bare WHERE condition.
        /// </summary>
        public string GetExpWhereVorod(string factorName = "factor", string titleName = "title", EnVOKHType EVOKHType = EnVOKHType.Mode1)
        {
            return "dbo.IsVorod(" + clsMath.val_intEnum(EVOKHType) + "," + factorName + ".vo_kh ," + factorName + ".amat )=1 ";
        }

        /// <summary>
        /// Package count for exits under Mode1, built on GetExpBaste.
        /// </summary>
        public string GetExpKhorojBaste(string factorName = "factor", string anbarName = "anbar")
        {
            return "(case when dbo.Iskhoroj(" + clsMath.val_intEnum(EnVOKHType.Mode1) + "," + factorName + ".vo_kh ," + factorName + ".amat )=1 then " + GetExpBaste(factorName, anbarName) + " else 0 end)";
        }

        /// <summary>
        /// Package count for entries under Mode1, built on GetExpBaste.
        /// </summary>
        public string GetExpVorodBaste(string factorName = "factor", string anbarName = "anbar")
        {
            return "(case when dbo.IsVorod(" + clsMath.val_intEnum(EnVOKHType.Mode1) + "," + factorName + ".vo_kh ," + factorName + ".amat )=1 then " + GetExpBaste(factorName, anbarName) + " else 0 end)";
        }

        /// <summary>
        /// With clsCnf.computeBaste set, packages are tedad divided by the store's in_baste when
        /// that is positive, rounded down when SetFloor is set (25 over 12 gives 2), and the stored
        /// baste otherwise. Without the setting, the stored baste is used directly.
        /// </summary>
        public string GetExpBaste(string factorName = "factor", string anbarName = "anbar", bool SetFloor = false)
        {
            return clsCnf.computeBaste
                ? "(case when " + anbarName + ".in_baste > 0 then " + (SetFloor ? "FLOOR" : "") + "(" + factorName + ".tedad /" + anbarName + ".in_baste) else " + factorName + ".baste end)"
                : factorName + ".baste";
        }

        /// <summary>
        /// Lower date bound tableName.date &gt;= value, with a blank value giving 1=1; it pairs
        /// with GetExpTaTarikh to form a range.
        /// </summary>
        public string GetExpAzTarikh(string TaTarikh, string tableName = "factorHeader")
        {
            return TaTarikh.Trim().Length != 0 ? tableName + ".date >=N'" + EscapeSql(TaTarikh) + "' " : " 1=1 ";
        }

        /// <summary>
        /// Lower bound on the factor number; 0 or less means no bound.
        /// </summary>
        public string GetExpAzFactor(int AzFactor, string tableName = "factor")
        {
            return AzFactor > 0 ? tableName + ".factor >=" + AzFactor : " 1=1 ";
        }

        /// <summary>
        /// Upper bound on the factor number; 0 or less means no bound.
        /// </summary>
        public string GetExpTaFactor(int TaFactor, string tableName = "factor")
        {
            return TaFactor > 0 ? tableName + ".factor <=" + TaFactor : " 1=1 ";
        }

        /// <summary>
        /// Compares code_kkk as text, so 12 becomes code_kkk=N'12'; 0 means no filter.
        /// </summary>
        public string GetExpCodeKala2(int codeKala2, string factorName = "factor")
        {
            return codeKala2 == 0 ? " 1=1 " : factorName + ".code_kkk=N'" + codeKala2 + "'";
        }

        /// <summary>
        /// Returns a .NET numeric format string for the column kind, then appends one # per decimal
        /// place when the format contains a point; RiyalwithZero with 2 gives ##,##0.##. Formats
        /// without a point, such as the time and card ones, ignore AsharNumber, and an unlisted
        /// kind gives an empty string.
        /// </summary>
        public string GetFormat(ColumnFormat cf, int AsharNumber = 2)
        {
            string format = "";
            switch (cf)
            {
                case ColumnFormat.Numeric: format = "0."; break;
                case ColumnFormat.RiyalwithoutZero: format = "##,##."; break;
                case ColumnFormat.RiyalwithZero: format = "##,##0."; break;
                case ColumnFormat.RiyalwithFloat: format = "##,##0.0"; break;
                case ColumnFormat.NotFormat: format = ""; break;
                case ColumnFormat.NumericwithoutZero: format = "##."; break;
                case ColumnFormat.RiyalwithRounded: format = "##,#"; break;
                case ColumnFormat.NumBerWithoutZero: format = "."; break;
                case ColumnFormat.SmalTime: format = "00:00"; break;
                case ColumnFormat.Card: format = "####-####-####-####"; break;
            }
            if (format.IndexOf('.') != -1)
            {
                for (int i = 0; i < AsharNumber; i++)
                    format += "#";
            }
            return format;
        }

        /// <summary>
        /// For typ 0 only, reformats val through clsMath.val_double and Format, then swaps the
        /// decimal point for /. For example, 1234.5 with ##,##0.## gives 1,234.5 and then 1,234/5
        /// under a culture that uses . and ,. Any other typ returns val unchanged.
        /// </summary>
        public string SetFormat(string Format, string val, int typ = 0, bool replaceDot = true, string replace = "/")
        {
            if (typ == 0)
            {
                if (Format != "")
                    val = clsMath.val_double(val).ToString(Format);
                if (replaceDot) val = val.Replace('.', '/');
            }
            return val;
        }

        /// <summary>
        /// Plays two 45 ms beeps at 1700 and 2500 Hz through the shared bell fields, then leaves
        /// those fields at 2200 Hz and length 1 for later readers.
        /// </summary>
        public void sound()
        {
            clsPublicUtilityVariable.bellFreq = 1700;
            clsPublicUtilityVariable.bellLen = 1;
            // Console.Beep runs synchronously, so each call blocks for its duration.
            Console.Beep(clsPublicUtilityVariable.bellFreq, 45 * clsPublicUtilityVariable.bellLen);
            clsPublicUtilityVariable.bellFreq = 2500;
            clsPublicUtilityVariable.bellLen = 1;
            Console.Beep(clsPublicUtilityVariable.bellFreq, 45 * clsPublicUtilityVariable.bellLen);
            clsPublicUtilityVariable.bellFreq = 2200;
            clsPublicUtilityVariable.bellLen = 1;
        }

        /// <summary>
        /// Sends an ICMP echo with TTL 64, no fragmentation, a 32-byte payload and a 12-second
        /// timeout, and returns true when the first reply succeeds. On failure, ex carries the
        /// reply status and a message naming the address. On an exception, such as an unresolvable
        /// host, ex is that exception. ex is set on every path.
        /// </summary>
        public bool ping(out Exception ex, string AddressIP)
        {
            ex = new Exception();
            try
            {
                Ping pinger = new Ping();
                PingOptions options = new PingOptions(64, true);
                AutoResetEvent waiter = new AutoResetEvent(false);
                options.DontFragment = true;
                byte[] buffer = Encoding.ASCII.GetBytes("aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa");
                int timeout = 12000;
                PingReply reply = pinger.Send(AddressIP, timeout, buffer, options);
                // A second echo is sent and its reply discarded; only the first reply decides the
                // result.
                pinger.Send(AddressIP, timeout, buffer, options);
                // Nothing signals waiter, so this pauses for the full second before the status
                // check.
                waiter.WaitOne(1000, true);
                if (reply.Status == IPStatus.Success) return true;
                ex = new Exception(reply.Status.ToString() + "\r\n اتصال به سرور " + AddressIP + " مقدور نمی باشد. ");
                return false;
            }
            catch (Exception e)
            {
                ex = e;
                return false;
            }
        }

        /// <summary>
        /// Wraps text into lines no wider than pixel by measuring each space-separated word with
        /// WPF FormattedText in Calibri, right to left, at FontSize. Word widths add up without the
        /// spaces, and a word moves to a new line when it would pass the limit. A first word
        /// already wider than pixel yields an empty first line. Each line keeps a trailing space,
        /// and lines are joined with CRLF.
        /// </summary>
        public string WrapText(string text, double pixel, double FontSize)
        {
            string[] words = text.Split(new string[] { " " }, StringSplitOptions.None);
            List<string> lines = new List<string>();
            StringBuilder line = new StringBuilder();
            double width = 0d;
            foreach (string word in words)
            {
                System.Windows.Media.FormattedText formatted = new System.Windows.Media.FormattedText(word, System.Globalization.CultureInfo.CurrentCulture, System.Windows.FlowDirection.RightToLeft, new System.Windows.Media.Typeface("Calibri"), FontSize, System.Windows.Media.Brushes.Black);
                if (width + formatted.Width > pixel)
                {
                    lines.Add(line.ToString());
                    line.Clear();
                    width = 0d;
                }
                line.Append(word + " ");
                width += formatted.Width;
            }
            lines.Add(line.ToString());
            if (lines.Count == 0) return text;
            string result = "";
            // result is still empty after an empty first line, so that line disappears instead of
            // leaving a leading CRLF.
            foreach (string l in lines)
                result = result == "" ? l : result + "\r\n" + l;
            return result;
        }

        /// <summary>
        /// Copies the bytes into a memory stream and builds a Bitmap over it. The stream is left
        /// open, since GDI+ may read from it for as long as the bitmap lives.
        /// </summary>
        public Bitmap GetBitmapFromByte(byte[] imagebyte)
        {
            MemoryStream memoryStream = new MemoryStream();
            memoryStream.Write(imagebyte, 0, imagebyte.Length);
            return new Bitmap(memoryStream);
        }

        /// <summary>
        /// The number of the member named value in the enum a typed column holds
        /// (column.DataType), compared without case; an empty value gives 0.
        /// </summary>
        public int GetNameColumnEnum(DataColumn column, string value)
        {
            if (string.IsNullOrEmpty(value))
                return 0;
            // Enum.Parse throws ArgumentException when no member matches, and also when DataType
            // is not an enum type.
            return Convert.ToInt32(Enum.Parse(column.DataType, value.Trim(), true));
        }

        /// <summary>
        /// Maps the report border choice to a border style name; unknown values give None.
        /// </summary>
        public string GetBorderName(ReportBorderType RB)
        {
            switch (RB)
            {
                case ReportBorderType.هیچکدام: return "None";
                case ReportBorderType.خط_ساده: return "Solid";
                case ReportBorderType.نقطه: return "Dotted";
                case ReportBorderType.خط_تیره: return "Dashed";
                default: return "None";
            }
        }

        /// <summary>
        /// Single-string form of WriteTxt, with the same cleanup, naming and swallowed errors. txt
        /// is written with one WriteLine, so embedded line breaks pass through.
        /// </summary>
        public void WriteTxt(bool removeOldFile, string fileName, string txt)
        {
            if (removeOldFile)
            {
                try
                {
                    string[] files = Directory.GetFiles(Application.StartupPath, fileName + "*.txt");
                    foreach (string file in files)
                    {
                        FileInfo info = new FileInfo(file);
                        info.Delete();
                    }
                }
                catch { }
            }
            try
            {
                fileName = Application.StartupPath + "\\" + fileName + "_log_" + clsUtDateTime.GetCurrPersianDate(EnCalendarType.شمسی).Replace("/", "-") + "_" + DateTime.Now.ToString("HH:mm").Replace(":", "-") + ".txt";
                StreamWriter writer = new StreamWriter(fileName);
                writer.AutoFlush = true;
                writer.WriteLine(txt);
                writer.Close();
            }
            catch { }
        }

        /// <summary>
        /// Paths are built from the startup folder, and several cases call back into GetPath.
        /// Name-only cases such as FennotroTxtName return just a leading-backslash file name, meant
        /// to be appended to a folder. PicturesDataPath, PicturesDataSerialPath and
        /// Fennotro8AssistantTaxExe also drop the startup folder.
        /// </summary>
        public string GetPath(EnPath EPath)
        {
            string path = Application.StartupPath;
            switch (EPath)
            {
                // Picture subfolders are built on PicturesPath, so CheckPicturePath gives the
                // startup folder plus \Pictures\CheckPictures.
                case EnPath.CheckPicturePath: path = GetPath(EnPath.PicturesPath) + "\\CheckPictures"; break;
                case EnPath.BayganPicturePath: path = GetPath(EnPath.PicturesPath) + "\\BayganPictures"; break;
                case EnPath.ShortcutPicturePath: path = GetPath(EnPath.PicturesPath) + "\\ShortcutPictures"; break;
                case EnPath.BackupFilePath: path += "\\Backup_File"; break;
                // HelpPath returns the startup folder itself, as does any value without a case.
                case EnPath.HelpPath: break;
                case EnPath.ThemePicturePath: path = GetPath(EnPath.PicturesPath) + "\\ThemePictures"; break;
                case EnPath.BFThemePicturePath: path = GetPath(EnPath.BF_PicturesPath) + "\\ThemeSanadPictures"; break;
                // Name-only results already start with a backslash, so they are concatenated
                // without adding one.
                case EnPath.FennotroTextBackupFilePath: path = GetPath(EnPath.BackupFilePath) + GetPath(EnPath.FennotroTxtName); break;
                case EnPath.FennotroTextEXEPath: path += GetPath(EnPath.FennotroTxtName); break;
                case EnPath.FennotroReplication: path += "\\FennotroReplication.xml"; break;
                case EnPath.FennotroDBPath: path += "\\FennotroDB"; break;
                case EnPath.DetachFennotroDBPath: path += "\\DetachFennotroDB"; break;
                case EnPath.CrystalReportPath: path += "\\CrystalReport"; break;
                case EnPath.PicturesPath: path += "\\Pictures"; break;
                case EnPath.PicturesDataPath: path = "\\PicturesData"; break;
                case EnPath.PicturesDataSerialPath: path = "\\Serial"; break;
                // Every BF_ entry rests on BackupFilePath. For example, BF_ShortcutPicturesPath
                // resolves through BF_PicturesPath to the startup folder plus
                // \Backup_File\Pictures\ShortcutPictures.
                case EnPath.BF_DllPath: path = GetPath(EnPath.BackupFilePath) + "\\Dll"; break;
                case EnPath.BF_Access_DBPath: path = GetPath(EnPath.BackupFilePath) + "\\Access_DB"; break;
                case EnPath.BF_CURPath: path = GetPath(EnPath.BackupFilePath) + "\\CUR"; break;
                case EnPath.BF_FontsPath: path = GetPath(EnPath.BackupFilePath) + "\\Fonts"; break;
                case EnPath.BF_HelpPath: path = GetPath(EnPath.BackupFilePath) + "\\Help"; break;
                case EnPath.BF_PicturesPath: path = GetPath(EnPath.BackupFilePath) + "\\Pictures"; break;
                case EnPath.BF_ShortcutPicturesPath: path = GetPath(EnPath.BF_PicturesPath) + "\\ShortcutPictures"; break;
                case EnPath.BF_BayganPicturePath: path = GetPath(EnPath.BF_PicturesPath) + "\\BayganPictures"; break;
                case EnPath.BF_ChekPicturesPath: path = GetPath(EnPath.BF_PicturesPath) + "\\CheckPictures"; break;
                case EnPath.BF_SoftWarePath: path = GetPath(EnPath.BackupFilePath) + "\\SoftWare"; break;
                case EnPath.BF_FactorSetting: path = GetPath(EnPath.BackupFilePath) + "\\FactorSetting"; break;
                case EnPath.FennotroTxtName: path = "\\Fennotro.txt"; break;
                case EnPath.FennotroConfigBackupFilePath: path = GetPath(EnPath.BackupFilePath) + GetPath(EnPath.FennotroConfigName); break;
                case EnPath.FennotroConfigEXEPath: path += GetPath(EnPath.FennotroConfigName); break;
                case EnPath.ArmConfigEXEPath: path += GetPath(EnPath.ArmConfigName); break;
                case EnPath.FennotroConfigName: path = "\\Fennotro.XML"; break;
                case EnPath.ArmConfigName: path = "\\ArmConfig.XML"; break;
                case EnPath.BF_CityTownshipPath: path = GetPath(EnPath.BackupFilePath) + "\\CityTownship"; break;
                case EnPath.FennotroServiceConfigName: path = "\\SMSConfig.XML"; break;
                case EnPath.FennotroServicePath: path += "\\Fennotro8Service"; break;
                case EnPath.Fennotro_FennotroServiceSmsConfigFullName: path = GetPath(EnPath.FennotroServicePath) + GetPath(EnPath.FennotroServiceConfigName); break;
                case EnPath.Service_FennotroServiceSmsConfigFullName: path += GetPath(EnPath.FennotroServiceConfigName); break;
                case EnPath.ArmConfigBackupFilePath: path = GetPath(EnPath.BackupFilePath) + GetPath(EnPath.ArmConfigName); break;
                case EnPath.AssistantBackupDirectory: path += "\\AssistantBackup"; break;
                case EnPath.Fennotro8AssistantTaxDirectory: path += "\\Fennotro8AssistantTax"; break;
                case EnPath.Fennotro8AssistantTaxExe: path = "Fennotro8AssistantTax.exe"; break;
            }
            return path;
        }

        /// <summary>
        /// Due-date expression. When factor.modat is nonzero, factorHeader.date goes through
        /// dbo.ShamsiToMiladi, gains abs(modat) days with DATEADD and comes back through
        /// dbo.MiladiTOShamsi; a zero modat gives an empty string. The factor and factorHeader
        /// names are fixed.
        /// </summary>
        public string GetExpDateSarResid()
        {
            return "(case when factor.modat <> 0 then dbo.MiladiTOShamsi(DATEADD(d,abs(factor.modat), dbo.ShamsiToMiladi(factorHeader.date))) else '' end)";
        }

        /// <summary>
        /// Returns the text of the first DisplayNameAttribute on T's public property with exactly
        /// that name, or null when there is none. A name matching no property makes GetProperty
        /// return null, and GetCustomAttributes then throws ArgumentNullException.
        /// </summary>
        public string GetPropertyDisplayName<T>(string propertyName)
        {
            Attribute[] attributes = Attribute.GetCustomAttributes(typeof(T).GetProperty(propertyName));
            List<Attribute> displayNames = attributes.Where(w => w is DisplayNameAttribute).ToList();
            if (displayNames.Count > 0) return ((DisplayNameAttribute)displayNames[0]).DisplayName;
            return null;
        }

        /// <summary>
        /// Gatee totals over the g-prefixed aliases of CaseGatee, shaped like BasteInput; the flags
        /// must match those given to CaseGatee.
        /// </summary>
        public string GateeInput(bool EMADNM, bool EPKH)
        {
            string exp = "( sum(gInput)";
            exp += EMADNM ? string.Empty : "-sum(gMADNM)";
            exp = exp + (EPKH ? "+(sum(gPKH)-sum(gTPKH)-sum(gCPKH))" : string.Empty) + ")";
            return exp;
        }

        /// <summary>
        /// Outgoing counterpart of GateeInput, over goutput, gMAMND and the gPF group.
        /// </summary>
        public string GateeOutput(bool KMAMND, bool KPF)
        {
            string exp = "( sum(goutput)";
            exp += KMAMND ? string.Empty : "-sum(gMAMND)";
            exp = exp + (KPF ? "+(sum(gPF) -sum(gTPF)-sum(gCPF))" : string.Empty) + ")";
            return exp;
        }

        /// <summary>
        /// Emits the gatee column under g-prefixed aliases for the same vo_kh and amat pairs as
        /// CaseBaste. gOutput and gInput use dbo.Iskhoroj and dbo.IsVorod in Mode1 instead of
        /// literal code lists. Conditions name factor directly; factorName only chooses where gatee
        /// is read.
        /// </summary>
        public string CaseGatee(bool KMAMND, bool KPF, bool EMADNM, bool EPKH, string factorName = "factor")
        {
            string mamnd = KMAMND ? string.Empty :
                "(case when factor.vo_kh=" + clsMath.val_intEnum(EnVo_Kh.Khoroj) + " and factor.amat =" + clsMath.val_intEnum(EnTypeAmanati.Amanati) + " then " + factorName + ".gatee  else 0 end)as gMAMND,";
            string pf = !KPF ? string.Empty :
                "(case when factor.vo_kh=" + clsMath.val_intEnum(EnVo_Kh.PishForosh) + " and factor.amat =" + clsMath.val_intEnum(EnTypeAmanati.PishFrosh) + " then " + factorName +
                ".gatee  else 0 end)as gPF,(case when factor.vo_kh=" + clsMath.val_intEnum(EnVo_Kh.CancelPishForosh) + " and factor.amat =" + clsMath.val_intEnum(EnTypeAmanati.PishFrosh) + " then " + factorName +
                ".gatee  else 0 end)as gCPF,(case when factor.vo_kh=" + clsMath.val_intEnum(EnVo_Kh.Khoroj) + " and factor.amat =" + clsMath.val_intEnum(EnTypeAmanati.PishFrosh) + " then " + factorName +
                ".gatee  else 0 end)as gTPF,";
            string madnm = EMADNM ? string.Empty :
                "(case when factor.vo_kh=" + clsMath.val_intEnum(EnVo_Kh.Vorod) + " and factor.amat =" + clsMath.val_intEnum(EnTypeAmanati.Amanati) + " then " + factorName + ".gatee  else 0 end)as gMADNM,";
            string pkh = !EPKH ? string.Empty :
                "(case when factor.vo_kh=" + clsMath.val_intEnum(EnVo_Kh.PishKharid) + " and factor.amat =" + clsMath.val_intEnum(EnTypeAmanati.PishKharid) + " then " + factorName +
                ".gatee  else 0 end)as gPKH,(case when factor.vo_kh=" + clsMath.val_intEnum(EnVo_Kh.CancelPishKharid) + " and factor.amat =" + clsMath.val_intEnum(EnTypeAmanati.PishKharid) + " then " + factorName +
                ".gatee  else 0 end)as gCPKH,(case when factor.vo_kh=" + clsMath.val_intEnum(EnVo_Kh.Vorod) + " and factor.amat =" + clsMath.val_intEnum(EnTypeAmanati.PishKharid) + " then " + factorName +
                ".gatee  else 0 end)as gTPKH,";
            return mamnd + pf + madnm + pkh +
                "(case when dbo.Iskhoroj(" + clsMath.val_intEnum(EnVOKHType.Mode1) + ",factor.vo_kh,factor.amat)=1 then " + factorName +
                ".gatee  else 0 end)as gOutput, (case when dbo.IsVorod(" + clsMath.val_intEnum(EnVOKHType.Mode1) + ",factor.vo_kh,factor.amat)=1 then " + factorName +
                ".gatee  else 0 end)as gInput ";
        }

        /// <summary>
        /// ORs an N_factor equality for each name, with quotes doubled, inside parentheses. An
        /// empty list gives 1=1, and a null list throws.
        /// </summary>
        public string GetExpListNfactor(List<string> facType, string titleName = "title")
        {
            string exp = "";
            if (facType.Count > 0)
            {
                foreach (string type in facType)
                    exp = exp + (exp == string.Empty ? " " : " OR ") + " " + titleName + ".N_factor=N'" + EscapeSql(type) + "'";
                exp = "(" + exp + ")";
            }
            else exp = " 1=1 ";
            return exp;
        }

        /// <summary>
        /// Correlated subquery for the current factor row. It takes rooz.sharh linked through
        /// roozheader and factorroozh and returns the text after its first #, when
        /// roozheader.san_no is nonzero and the text holds a #; otherwise it returns an empty
        /// string. top(1) has no ORDER BY, so with several linked rows the server picks which one
        /// is used.
        /// </summary>
        public string GetExpSharhSanadHotke()
        {
            return "(select top(1) (case when (isnull(roozheader.san_no,0) <>0 and rooz.sharh like '%#%') then  SUBSTRING(rooz.sharh , charindex('#' ,rooz.sharh)+1 ,len(rooz.sharh)- charindex('#' ,rooz.sharh)+1)  else '' end) from rooz left outer join roozheader on rooz.san_no=roozheader.san_no left outer join factorroozh on roozheader.san_no =factorroozh.san_no where factorroozh.kh_for= factor.kh_for and factorroozh.factor = factor.factor )";
        }

        /// <summary>
        /// Composes the fixed Persian message around the feature name from
        /// clsFenvoTia.GetNameESetrr, leaving the name out for non, and adds msg after a space when
        /// it is given.
        /// </summary>
        public string GetDemoMessage(EnSetrr pESetrr, string msg = "")
        {
            return "با تشکر از استفاده شما از این برنامه\r\nامکان استفاده از " + (pESetrr == EnSetrr.non ? "" : clsFenvoTia.GetNameESetrr(pESetrr)) + (msg == string.Empty ? "" : " " + msg) + " در ورژن آزمایشی وجود ندارد.";
        }

        /// <summary>
        /// Maps each کاردکس setting to its EnCardexType; any other setting gives None.
        /// </summary>
        public EnCardexType GetTypeCaredex(EnSetrr ESetrr)
        {
            EnCardexType type = EnCardexType.None;
            if (ESetrr == EnSetrr.کاردکس_سنگ) type = EnCardexType.KalaSang;
            else if (ESetrr == EnSetrr.کاردکس_اشخاص_سنگ) type = EnCardexType.AshkhasSang;
            else if (ESetrr == EnSetrr.کاردکس_کالا) type = EnCardexType.Kala;
            else if (ESetrr == EnSetrr.کاردکس_اشخاص) type = EnCardexType.Ashkhas;
            else if (ESetrr == EnSetrr.کاردکس_امانتی) type = EnCardexType.Amanati;
            else if (ESetrr == EnSetrr.کاردکس_آهن_آلات) type = EnCardexType.Iron;
            else if (ESetrr == EnSetrr.کاردکس_پیشرفته) type = EnCardexType.Extended;
            else if (ESetrr == EnSetrr.کاردکس_آهن_آلات_به_تفکیک_کالا_و_سریال) type = EnCardexType.IronGroup;
            return type;
        }

        /// <summary>
        /// Copies column formats from T's ATT attributes onto the active operations and returns the
        /// aggregate list for SetTotalOperationValue. For example, Avg on Price with AsName P gives
        /// Average(Price) as P; other operations take their function name from
        /// clsFenvoTia.GetNameESetrr. Operations set to None, and Count unless withCount is set,
        /// are left out of both steps. An attribute format of None leaves the item's own format.
        /// </summary>
        public string SetTotalOperation<T>(List<clsColumnTotalOperation> lstColumnTotalOperation, bool withCount = false)
        {
            Func<clsColumnTotalOperation, bool> isActive = p => p.ColumnTotalOperation != EnColumnTotalOperation.None && (withCount || p.ColumnTotalOperation != EnColumnTotalOperation.Count);
            foreach (clsColumnTotalOperation item in lstColumnTotalOperation.Where(isActive))
            {
                IEnumerable<PropertyInfo> props = typeof(T).GetProperties().Where(z => z.Name.ToLower() == item.ColumnName.ToLower());
                if (props.Any())
                {
                    object[] atts = props.First().GetCustomAttributes(typeof(ATT), true);
                    if (atts.Length > 0 && ((ATT)atts[0]).ColumnFormat != ColumnFormat.None)
                    {
                        item.Format = ((ATT)atts[0]).ColumnFormat;
                        item.AsharNumber = ((ATT)atts[0]).AsharNumber;
                    }
                }
            }
            // The comma-joined list becomes the body of new (...) in the Dynamic LINQ Select, so
            // each AsName must work as a member name there.
            return string.Join(",", lstColumnTotalOperation.Where(isActive).Select(p => (p.ColumnTotalOperation == EnColumnTotalOperation.Avg ? "Average" : clsFenvoTia.GetNameESetrr(p.ColumnTotalOperation)) + "(" + p.ColumnName + ") as " + p.AsName));
        }

        /// <summary>
        /// Fills the Value of each total operation from the query, but only on the first page or
        /// when no page is given. The first Count operation gets q.Count() as text. The other
        /// totals come from grouping every row under the constant key 1 and projecting cmdTotal
        /// from SetTotalOperation. An empty query produces no group, so those values stay as they
        /// were.
        /// </summary>
        public void SetTotalOperationValue(IQueryable q, string cmdTotal, int? PageIndex, List<clsColumnTotalOperation> lstColumnTotalOperation)
        {
            if (lstColumnTotalOperation.Count == 0) return;
            if (PageIndex.HasValue && PageIndex.Value != 1) return;

            IEnumerable<clsColumnTotalOperation> countOperations = lstColumnTotalOperation.Where(p => p.ColumnTotalOperation == EnColumnTotalOperation.Count);
            if (countOperations.Any())
                countOperations.First().Value = q.Count().ToString();

            if (cmdTotal != "")
            {
                IQueryable totals = q.GroupBy("1", "it").Select("new (" + cmdTotal + ")");
                foreach (object total in totals)
                {
                    // System.Linq.Dynamic.Core's DynamicClass also has an indexer (Item); only the
                    // projected properties are read.
                    PropertyInfo[] props = totals.ElementType.GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(p => p.GetIndexParameters().Length == 0).ToArray();
                    foreach (PropertyInfo prop in props)
                    {
                        // Each projected property is matched to its operation by AsName without
                        // case; First throws InvalidOperationException if none matches.
                        clsColumnTotalOperation operation = lstColumnTotalOperation.First(p => p.AsName.ToLower() == prop.Name.ToLower());
                        operation.Value = clsStaticFunction.ToStringNull(prop.GetValue(total, null), true);
                    }
                }
            }
        }

        /// <summary>
        /// Filters factor.code_kf. With Simple set it is a prefix match on as many leading digits
        /// as codekf has, so 12 matches any code starting with 12; otherwise it is an equality. 0
        /// or less means no filter.
        /// </summary>
        public string GetExpCodekf(decimal codekf, bool Simple = false)
        {
            string exp = " 1=1 ";
            if (codekf > 0)
            {
                if (Simple) exp = "left(factor.code_kf," + codekf.ToString().Length + ") = " + codekf + " ";
                else exp = "factor.code_kf = " + codekf + " ";
            }
            return exp;
        }

        /// <summary>
        /// Filters factor.kod_for by the code; 0 or less means no filter.
        /// </summary>
        public string GetExpVisitor(decimal code)
        {
            return code > 0 ? "factor.kod_for = " + code + " " : " 1=1 ";
        }

        /// <summary>
        /// Filters rooz.code by the code; 0 or less means no filter.
        /// </summary>
        public string GetExpCodeHesab(decimal code)
        {
            return code > 0 ? "rooz.code = " + code + " " : " 1=1 ";
        }

        /// <summary>
        /// ORs a bargg equality for each value, using the enum numbers, inside parentheses; an
        /// empty list gives 1=1.
        /// </summary>
        public string GetExpListBargg(List<bargg> lstBargg, string titleName = "title")
        {
            string exp = "";
            if (lstBargg.Count > 0)
            {
                foreach (bargg barg in lstBargg)
                    exp = exp + (exp == string.Empty ? " " : " OR ") + " " + titleName + ".bargg=" + clsMath.val_intEnum(barg);
                exp = "(" + exp + ")";
            }
            else exp = " 1=1 ";
            return exp;
        }

        /// <summary>
        /// Builds an IN list over the vo_kh bytes; an empty list gives 1=1.
        /// </summary>
        public string GetExpVo_KH(List<byte> lstVokh, string factorName = "factor")
        {
            string exp = " 1=1 ";
            if (lstVokh.Count > 0) exp = factorName + ".vo_kh in(" + string.Join(",", lstVokh) + ")";
            return exp;
        }

        /// <summary>
        /// ORs BahaType equalities, using the byte enum numbers, on the named table; an empty list
        /// gives 1=1.
        /// </summary>
        public string GetExplistPricePatternType(string PricePatternName, List<PricePatternType> lstPricePatternType)
        {
            string exp = "";
            if (lstPricePatternType.Count > 0)
            {
                foreach (PricePatternType type in lstPricePatternType)
                    exp = exp + (exp == string.Empty ? " " : " OR ") + " " + PricePatternName + ".BahaType=" + clsMath.val_byteEnum(type);
                exp = "(" + exp + ")";
            }
            else exp = " 1=1 ";
            return exp;
        }

        /// <summary>
        /// A nonzero Code takes priority over the list. With Code 0, a non-empty list becomes an
        /// IN, and anything else gives 1=1.
        /// </summary>
        public string GetExpTitleCode(string TitleName, decimal Code, List<decimal> ListTitleCode = null)
        {
            string exp = " 1=1 ";
            if (Code != 0) exp = TitleName + ".Code=" + Code;
            else if (ListTitleCode != null && ListTitleCode.Any()) exp = TitleName + ".Code in (" + string.Join(",", ListTitleCode) + ")";
            return exp;
        }

        /// <summary>
        /// A factor of 0 means no filter; any other value, negative included, gives an equality.
        /// </summary>
        public string GetExpFactor(string FactorHeaderName, decimal factor)
        {
            return factor == 0 ? " 1=1 " : FactorHeaderName + ".factor=" + factor;
        }

        /// <summary>
        /// Filters avamel.ID; 0 or less means no filter.
        /// </summary>
        public string GetExpAmel(decimal codeAmel)
        {
            return codeAmel > 0 ? "avamel.ID =" + codeAmel : " 1=1 ";
        }

        /// <summary>
        /// Reads columnDt from every row through clsMath.val_double and builds an IN list. Values
        /// are written by double.ToString in the current culture, and an empty table gives 1=1.
        /// </summary>
        public string GetExpIn(DataTable dt, string filedTableName, string columnDt)
        {
            List<double> values = dt.AsEnumerable().Select(p => clsMath.val_double(p[columnDt])).ToList();
            string exp = " 1=1 ";
            if (values != null && values.Count > 0)
            {
                exp = filedTableName + " in(";
                foreach (double value in values)
                    exp = exp + value.ToString() + ",";
                exp = exp.Remove(exp.Length - 1, 1) + ")";
            }
            return exp;
        }

        /// <summary>
        /// Builds an IN list over the ints on TableName.filed; an empty list gives 1=1.
        /// </summary>
        public string GetExpIn(List<int> lst, string TableName, string filed)
        {
            string exp = " 1=1 ";
            if (lst.Count > 0) exp = TableName + "." + filed + " in(" + string.Join(",", lst) + ")";
            return exp;
        }

        /// <summary>
        /// ORs anbar.code_cala equalities, passing each decimal through clsMath.val_int; the table
        /// name anbar is fixed.
        /// </summary>
        public string GetExpListCodeKala(List<decimal> lstKala)
        {
            string exp = "";
            if (lstKala.Count > 0)
            {
                foreach (decimal kala in lstKala)
                    exp = exp + (exp == string.Empty ? " " : " OR ") + " anbar.code_cala=" + clsMath.val_int(kala);
                exp = "(" + exp + ")";
            }
            else exp = " 1=1 ";
            return exp;
        }
    }
}
