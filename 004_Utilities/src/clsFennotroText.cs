/*
 * Loads and saves the program's connection, database, barcode and language settings as an XML
 * configuration file, and keeps a backup copy beside it. Reading runs up to eight attempts. When
 * the main file is missing or unreadable it migrates values from an older underscore-separated
 * text file, restores from the backup, or rewrites the file from the shared static values, then
 * tries again. Every successful write copies the main file over the backup, so a later read can
 * recover from it. Values come back through ref parameters or land in the static fields of
 * clsPublicUtilityVariable.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Windows;
using System.Windows.Forms;

namespace Utilities
{
    public class clsFennotroText
    {
        /// <summary>
        /// Element names shared by the read and write paths; renaming one changes which element
        /// both sides look for, so an existing file would no longer match.
        /// </summary>
        protected string rootName = "Configuration";
        protected string IPName = "ContactServer";
        protected string IPDesName = "ContactServerDes";
        protected string DBName = "SalMali";
        protected string DBNameName = "NameSalmali";
        protected string BarcodeName = "Barcode";
        protected string CurrentLanguageName = "CurrentLanguage";
        clsUTCommon objUTCommon = new clsUTCommon();
        clsFennotroLock objFennotroLock = new clsFennotroLock();




        /// <summary>
        /// Direction of a copy: fennotro_win restores the main file from the backup, backup_file
        /// refreshes the backup from the main file.
        /// </summary>
        public enum EnCopyTo { fennotro_win, backup_file }
        /// <summary>
        /// Static, so it is shared by every instance; a read fills it and the parameterless write
        /// saves it.
        /// </summary>
        public static string[] BarcodeReaders = null;
        public bool readFennotroConfig(string pathConfigText = "")
        {
            // Reads straight into the shared static settings, so later parameterless writes save
            // what was just read.
            bool b = readFennotroConfig(ref clsPublicUtilityVariable.serverIP, ref clsPublicUtilityVariable.salmali, ref clsPublicUtilityVariable.NameSalmali, ref BarcodeReaders, ref clsPublicUtilityVariable.serverIPOnline, ref clsPublicUtilityVariable.CurrentLanguage, pathConfigText);
            return b;
        }

        /// <summary>
        /// تابع خواندن پارامتر های مورد نیاز برنامه
        /// 1) از فایل اصلی تنظیمات 
        /// 2) در صورت بروز خطا از فایل پشتیبان استفاده می شود    
        /// 3) در خصورت وجود خطا در فایل پشتیبان و جود فایل پشتیبان که مربوط به نسخه تک شرکتی می باشد خوانده می شود   
        /// 4) در غیر این صورت مقادیر پیش فرض در نظر گرفته می شود   
        /// </summary>   
        public bool readFennotroConfig(ref string serverIP, ref string salmali, ref string NameSalmali, ref string[] ABarcodeReaders, ref string serverIPOnLine, ref EnLanguage CurrentLanguage, string FennotroConfigEXEPath = "")
        {
            // fTwoBaneh and fTwoResponse let the backup be tried only once per call, for a missing
            // file and an unparsable file respectively; the second failure of each kind rewrites
            // the file instead.
            bool fReturn = false;
            bool fTwoBaneh = false;
            bool fTwoResponse = false;
            
            // Each recovery step ends with continue and uses up one of the eight attempts; if all
            // attempts fail, the method returns false and the ref values may be only partly
            // updated.
            for (int i = 0; i < 8; i++)
            {
                try
                {
                    // The path is resolved only once and then kept, so every retry reads the same
                    // file.
                    if (string.IsNullOrEmpty(FennotroConfigEXEPath))
                        FennotroConfigEXEPath = objUTCommon.GetPath(EnPath.FennotroConfigEXEPath);

                    if (!File.Exists(FennotroConfigEXEPath))
                    {   // صورت دسترس نبودن فایل کانفیگ اصلی
                        // When the older text file exists, its values are written as a new XML
                        // file, then both text files are deleted so the migration runs only once.
                        // The flow then falls through to load the file it just wrote in the same
                        // attempt.
                        bool fAmintxt = readFennotroText(ref serverIP, ref serverIPOnLine, ref salmali, ref NameSalmali);
                        if (fAmintxt)
                        {
                            if (!writeFennotroConfig(serverIP, salmali, NameSalmali, ABarcodeReaders, serverIPOnLine, CurrentLanguage, ""))
                                break;
                            if (fAmintxt)
                            {
                                File.Delete(objUTCommon.GetPath(EnPath.FennotroTextEXEPath));
                                File.Delete(objUTCommon.GetPath(EnPath.FennotroTextBackupFilePath));
                            }
                        }
                        else
                        {  //در غیر این صورت مراجعه به فایل پشتیبان
                            // On the first miss, the backup is copied into place and the loop
                            // retries. On a later miss, a file is written from the static
                            // clsPublicUtilityVariable values, not from the ref parameters, and
                            // loading continues in the same attempt.
                            if (!fTwoBaneh)
                            {
                                fTwoBaneh = true;
                                copyFennotroConfig(EnCopyTo.fennotro_win);
                                continue;
                            }
                            else if (!writeFennotroConfig(""))
                                break;


                        }
                    }

                    // در صورت وجود مشکل در خواندن فایل
                    XDocument XConfigFile = null;
                    try
                    {
                        // A load failure here is handled locally, so a malformed file goes to the
                        // backup or rewrite path instead of the outer catch.
                        XConfigFile = XDocument.Load(FennotroConfigEXEPath);
                    }
                    catch
                    {
                        if (!fTwoResponse)
                        {
                            fTwoResponse = true;
                            copyFennotroConfig(EnCopyTo.fennotro_win);
                            continue;
                        }
                        else if (!writeFennotroConfig(""))
                            break;
                        continue;
                    }

                    // ContactServer is the one required element; if it is missing, the file is
                    // rebuilt from the static values and the next attempt reads it again.
                    IEnumerable<XElement> qIPName = XConfigFile.Descendants(IPName);
                    if (qIPName.Any())
                        serverIP = qIPName.First().Value.ToString();
                    else
                    {      // در زمانی که  گره الانی مورد مورد نظر حذف شده باشد ، فایل باز سازی می شود
                        XConfigFile = null;
                        writeFennotroConfig("");
                        continue;
                    }

                    // The remote server address is read only when ISRemoveItem(EnSetrr.online) is
                    // false; otherwise serverIPOnLine keeps the caller's value.
                    if (!objFennotroLock.ISRemoveItem(EnSetrr.online))
                    {
                        IEnumerable<XElement> qIPDesName = XConfigFile.Descendants(IPDesName);
                        if (qIPDesName.Any())
                        {
                            serverIPOnLine = qIPDesName.First().Value.ToString();
                        }
                    }

                    // SalMali and NameSalmali are optional; when absent, the ref arguments keep
                    // the values they came in with.
                    IEnumerable<XElement> qDBName = XConfigFile.Descendants(DBName);
                    if (qDBName.Any())
                    {
                        salmali = qDBName.First().Value.ToString();
                    }

                    IEnumerable<XElement> qDBNameName = XConfigFile.Descendants(DBNameName);
                    if (qDBNameName.Any())
                    {
                        NameSalmali = qDBNameName.First().Value.ToString();
                    }
                    

                    IEnumerable<XElement> qBarcodeName = XConfigFile.Descendants(BarcodeName);
                    if (qBarcodeName.Any())
                    {
                        string str = qBarcodeName.First().Value.ToString();
                        // An empty Barcode element leaves the previous list untouched; otherwise
                        // the '!'-separated text is split back into reader entries, so "A!B" gives
                        // two entries.
                        if (str.Any())
                            BarcodeReaders = str.Split('!').ToArray();
                    }

                    IEnumerable<XElement> qCurrentLanguageName = XConfigFile.Descendants(CurrentLanguageName);
                    if (qCurrentLanguageName.Any())
                    {
                        // A missing or unparsable language value falls back to EnLanguage.Fa.
                        if (!Enum.TryParse<EnLanguage>(clsStaticFunction.ToStringNull(qCurrentLanguageName.First().Value, true), out CurrentLanguage))
                            CurrentLanguage = EnLanguage.Fa;
                    }
                    else
                    {
                        CurrentLanguage = EnLanguage.Fa;
                    }

                    

                    fReturn = true;
                    break;
                }

                catch (Exception)
                {
                    // در صورت بروز خطا عملیات الغاء و فایل پشتیبان جایگزین فایل تنظیمات اصلی می شود
                    copyFennotroConfig(EnCopyTo.fennotro_win);
                }
            }
            return fReturn;
        }

        /// <summary>
        /// نوشتن مقادیر دیتابیس و آدرس سرور درون فایل تنطیمات
        /// خواندن فایل تنظیمات نیاز به این دیتا دارد و باید قبل از خواندن فایل این نوشتن این داده ها االزامی است
        /// </summary>
        public bool writeFennotroConfig(string pathConfigText = "")
        {
            bool fReturn = writeFennotroConfig(clsPublicUtilityVariable.serverIP, clsPublicUtilityVariable.salmali, clsPublicUtilityVariable.NameSalmali, BarcodeReaders, clsPublicUtilityVariable.serverIPOnline, clsPublicUtilityVariable.CurrentLanguage, pathConfigText);
            return fReturn;
        }
        /// <summary>
        /// An existing file is loaded and edited in place, so elements this class does not write
        /// are kept. A file that fails to parse is replaced by an empty document carrying only a
        /// UTF-8 declaration.
        /// </summary>
        public bool writeFennotroConfig(string serverIP, string salmali, string NameSalmali, string[] BarcodeReaders, string serverIPOnline, EnLanguage CurrentLanguage, string pathConfigText = "")
        {
            bool fReturnValue = false;
            if (string.IsNullOrEmpty(pathConfigText))
            {
                pathConfigText = new clsUTCommon().GetPath(EnPath.FennotroConfigEXEPath);
            }

            XDocument XConfigFile;
            if (File.Exists(pathConfigText))
            {
                try
                {
                    XConfigFile = XDocument.Load(pathConfigText, LoadOptions.SetLineInfo);
                }
                catch (System.Xml.XmlException)
                {
                    XConfigFile = new XDocument(new XDeclaration("1.0", "utf-8", null));
                }
            }
            else
            {
                XDeclaration XDec = new XDeclaration("1.0", "utf-8", null);
                XConfigFile = new XDocument(XDec);
            }
             
            // The root element is created if no Configuration element exists, and the query is run
            // again so AddEditElement has a node to append to.
            IEnumerable<XElement> qRootName = XConfigFile.Descendants(rootName);
            if (!qRootName.Any())
            {
                XElement xelRootName = new XElement(rootName);
                XConfigFile.Add(xelRootName);
                qRootName = XConfigFile.Descendants(rootName);
            }
           

            //قسمت نوشتن آدرس سرور
            AddEditElement(IPName, serverIP, "ای پی سرور", XConfigFile, qRootName);

            //قسمت نوشتن آدرس سرور راه دور
            AddEditElement(IPDesName, objFennotroLock.ISRemoveItem(EnSetrr.online) ? "" : serverIPOnline, "ای پی سرور راه دور", XConfigFile, qRootName);

            //قسمت نوشتن نام دیتابیس
            AddEditElement(DBName, salmali, "دوره مالی", XConfigFile, qRootName);
            
            //قسمت نوشتن نام دیتابیس
            AddEditElement(DBNameName, objFennotroLock.ISRemoveItem(EnSetrr.چند_شرکته) ? "":NameSalmali, "نام دوره مالی", XConfigFile, qRootName);

            //قسمت نوشتن بارکد
            AddEditElement(BarcodeName, BarcodeReaders != null ? string.Join("!", BarcodeReaders.AsEnumerable().ToList()) : "", "تنظیمات بارکد", XConfigFile, qRootName);

            //قسمت نوشتن زبان 
            AddEditElement(CurrentLanguageName, clsStaticFunction.ToStringNull(CurrentLanguage,true), "زبان پیش فرض", XConfigFile, qRootName);

            // Saving comes before the backup copy, so copyFennotroConfig finds the main file and
            // copies it instead of calling back into this method.
            XConfigFile.Save(pathConfigText, SaveOptions.OmitDuplicateNamespaces);

            fReturnValue = true;       

            // در صورت نوشتن موفقیت امیز فایل کانفیگ اصلی در فایل پشتیبان پیش نویس می گردد
            copyFennotroConfig(EnCopyTo.backup_file);

            return fReturnValue;
        }


        /// <summary>
        /// Descendants searches the whole document, not just the root, so an element of the same
        /// name anywhere is updated rather than added again.
        /// </summary>
        private void AddEditElement(string ElementName, string ElementValue, string ElementComment, XDocument XConfigFile, IEnumerable<XElement> qRootName)
        {
            
            IEnumerable<XElement> qElementName = null;
            if (!string.IsNullOrEmpty(ElementName))
                qElementName = XConfigFile.Descendants(ElementName);

            if (qElementName != null &&   qElementName.Any())   //به روزرسانی واحد مورد مظر در فایل تنظیمات
            {
                qElementName.First().Add(Environment.NewLine);
                qElementName.First().Add(Environment.NewLine);
                // Setting Value replaces every child node of the first match, including the
                // comment added when the element was created, so after an update the element holds
                // only ElementValue.
                qElementName.First().Value = ElementValue;
            }
            else   // ایجاد و درج واحد جدید در فایل تنظیمات
            {
                // With no element name but a value, the value is added as bare text under the
                // root.
                if (string.IsNullOrEmpty(ElementName) && !string.IsNullOrEmpty(ElementValue))
                    qRootName.First().Add(ElementValue);
                else
                {
                    // A new element is wrapped in two line breaks on each side so each setting
                    // sits on its own lines in the saved file, with its description as an XML
                    // comment inside it.
                    qRootName.First().Add(Environment.NewLine);
                    qRootName.First().Add(Environment.NewLine);
                    qRootName.First().Add(new XElement(ElementName, ElementValue, new XComment(ElementComment)));
                    qRootName.First().Add(Environment.NewLine);
                    qRootName.First().Add(Environment.NewLine);
                }
            }
        }

               
        /// <summary>
        /// کپی کردن فایل تنظیمات از فایل پشتیبان به فایل اصلی و بالعکس
        /// </summary>
        public bool copyFennotroConfig(EnCopyTo ECopyTo)
        {
            bool fReturnValue = false;
            string pathConfigEXE = objUTCommon.GetPath(EnPath.FennotroConfigEXEPath);
            string pathConfigBackup = objUTCommon.GetPath(EnPath.FennotroConfigBackupFilePath);
            if (ECopyTo == EnCopyTo.fennotro_win)
            {
                // Restoring needs a backup file; without one nothing is copied and false is
                // returned, so the caller's retry reads the same state again.
                if (File.Exists(pathConfigBackup))
                {
                    File.Copy(pathConfigBackup, pathConfigEXE, true);
                    fReturnValue = true;
                }
            }
            else if (ECopyTo == EnCopyTo.backup_file)
            {
                if (File.Exists(pathConfigEXE))
                {
                    File.Copy(pathConfigEXE, pathConfigBackup, true);
                    fReturnValue = true;
                }
                else
                {   //در صورت عدم وجود فایل کانفیک
                    // With no main file, a new one is written from the static values; that write
                    // ends by calling this method again, and this time the file exists, so it is
                    // copied to the backup.
                    writeFennotroConfig("");
                    fReturnValue = true;
                }
            }
            return fReturnValue;
        }

        /// <summary>
        /// خواندن مقدار دیتا بیس از فایل متنی
        /// </summary>
        private bool readFennotroText(ref string serverIP1, ref string serverIPOnline, ref string salmali1, ref string NameSalmali)
        {
            string pathConfigText = new clsUTCommon().GetPath(EnPath.FennotroTextEXEPath);
            if (File.Exists(pathConfigText))
            {
                StreamReader oSRead = new StreamReader(pathConfigText);
                var strPath = oSRead.ReadToEnd();
                // Fields are separated by '_'. For "srv_7_a_b_remote_Main" with the online item
                // not removed: serverIP1 "srv", salmali1 "7", serverIPOnline "remote", NameSalmali
                // "Main". With the online item removed, NameSalmali is "remote", taken from index
                // 4.
                string[] arrayPath = strPath.Trim().Split('_');
                serverIP1 = arrayPath[0];
                // salmali1 changes only when there is a second field, and it passes through
                // clsMath.val_long before turning back into text.
                if (arrayPath.Length > 1)
                    salmali1 = clsMath.val_long(arrayPath[1]).ToString();

                bool fOnline = false;
                if (!objFennotroLock.ISRemoveItem(EnSetrr.online))
                    if (arrayPath.Length > 4)
                    {
                        serverIPOnline = arrayPath[4];
                        fOnline = true;
                    }

                if (fOnline && arrayPath.Length > 5)
                    NameSalmali = arrayPath[5];
                else if (!fOnline && arrayPath.Length > 4)
                    NameSalmali = arrayPath[4];
                else
                    NameSalmali = salmali1;

                // The reader is closed only on this path, before returning true.
                oSRead.Close();
                oSRead.Dispose();
                return true;
            }
            else
            {
                return false;
            }
        }


    }
}
