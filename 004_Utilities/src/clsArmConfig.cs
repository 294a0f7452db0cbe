/*
 * Reads and writes a small XML settings file holding a server IP under a Configuration root, but
 * only when clsLockSetting.ETypeLock is TArmNet; for any other lock type the read and write
 * methods return true without touching the file. Paths come from clsUTCommon.GetPath, and each
 * successful write ends by copying the file to a backup path. readArmConfig tries up to eight
 * times, repairing the file between attempts either by restoring that backup over it or by
 * rewriting it. The write path and the backup copy therefore keep each other current.
 */
using System.Linq;
using System.Xml.Linq;
using System.Collections.Generic;
using System;
using System.IO;

namespace Utilities
{
    public class clsArmConfig
    {
        /// <summary>
        /// Supplies both the config path and the backup path used by the read and copy methods.
        /// </summary>
        private clsUTCommon objUTCommon= new clsUTCommon();
        /// <summary>
        /// Protected and not readonly, so a derived class can change the root and IP element names
        /// that are searched and written.
        /// </summary>
        protected string rootName = "Configuration";
        protected string IPName = "ContactServer";
        public bool readArmConfig()
        { return readArmConfig(out clsPublicUtilityVariable.TArmNetserverIP); }

        public bool readArmConfig(out string serverIP)
        {
            bool result = false;
            // Returned when nothing is read; also the result for non-TArmNet lock types, which
            // report success without reading.
            serverIP = "127.0.0.1";
            // if support TArm.net and Type any Lock Setting is TArm.net
            if (clsLockSetting.ETypeLock == EnTypeLock.TArmNet)
            {
                bool w3 = false;
                // Each pass either succeeds and reaches the break at the end, or repairs the file
                // and continues; after eight failed passes the method returns false with serverIP
                // still at its default.
                for (int i = 0; i < 8; i++)
                {
                    try
                    {
                        
                        string pathConfig = objUTCommon.GetPath(EnPath.ArmConfigEXEPath);
                        if (!File.Exists(pathConfig))
                        {
                            // A missing file is created from clsPublicUtilityVariable.serverIP,
                            // not from the TArmNetserverIP that the one-argument write below uses.
                            if (!writeArmConfig( clsPublicUtilityVariable.serverIP, ""))
                                break;
                        }
                        XDocument XConfigFile=null;
                        try
                        {
                            XConfigFile = XDocument.Load(pathConfig);
                        }
                        catch
                        {
                            // The first parse failure restores the backup and retries; w3 makes
                            // any later failure rewrite the file from scratch instead, so an
                            // unreadable backup is not restored again and again.
                            if (!w3)
                            {
                                w3 = true;
                                copyArmConfig(EnCopyTo.fennotro_win);
                                continue;
                            }
                            else if (writeArmConfig(""))
                                continue;
                            else
                                break;
                        }

                        // Descendants searches at any depth, so the first ContactServer element
                        // anywhere in the file is used.
                        IEnumerable<XElement> el = XConfigFile.Descendants(IPName);
                        if (el.Any())
                            serverIP = el.First().Value.ToString();
                        else
                        {
                            XConfigFile = null;
                            writeArmConfig("");
                            continue;
                        }
                        result = true;
                    }
                    catch (Exception ex)
                    {
                        // Any other exception, including one thrown by writeArmConfig, also
                        // restores the backup and retries.
                        copyArmConfig(EnCopyTo.fennotro_win);
                        continue;
                    }
                    break;
                }

            }
            else result = true;   
            return result;
        }

        public bool writeArmConfig(string pathConfig="")
        { return writeArmConfig(clsPublicUtilityVariable.TArmNetserverIP, pathConfig); }
        public bool writeArmConfig(string serverIP,string pathConfig="")
        {
            bool result = false;
            if (clsLockSetting.ETypeLock == EnTypeLock.TArmNet)
            {
                // An empty path means the default config path, so callers pass "" to target the
                // normal file.
                if (string.IsNullOrEmpty(pathConfig))
                {
                    pathConfig = new clsUTCommon().GetPath(EnPath.ArmConfigEXEPath);
                }

                XDocument XConfigFile;
                // An existing file is loaded and edited in place, keeping its other elements;
                // otherwise a new document with an XML 1.0 UTF-8 declaration is started.
                if (File.Exists(pathConfig))
                {
                    XConfigFile = XDocument.Load(pathConfig, LoadOptions.SetLineInfo);
                    
                }
                else
                {
                    XDeclaration dec ;
                        dec= new XDeclaration("1.0", "utf-8", null);

                    XConfigFile = new XDocument(dec);
                    
                }

                IEnumerable<XElement> qrootName = XConfigFile.Descendants(rootName);
                // The Configuration root is added only when absent, and the query is re-run so
                // AddEditElement receives the new element.
                if (!qrootName.Any())
                {
                    XElement xRootName = new XElement(rootName);

                    XConfigFile.Add(xRootName);
                    qrootName = XConfigFile.Descendants(rootName);
                }

                AddEditElement( IPName, serverIP, "ای پی سرور",XConfigFile, qrootName);
                

               

                XConfigFile.Save(pathConfig, SaveOptions.OmitDuplicateNamespaces);

                result = true;

                // Keeps the backup equal to the file just saved, which is what readArmConfig
                // restores from when the file later fails to load.
                copyArmConfig(EnCopyTo.backup_file);
            }//if support TArm.net
            else result = true;
            
            return result;

        }

        /// <summary>
        /// edit or add element in xml file
        /// </summary>
        /// <param name="ElementName">if not exists add element</param>
        /// <param name="ElementValue"></param>
        /// <param name="ElementComment"></param>
        /// <param name="XConfigFile"></param>
        /// <param name="qRootName"></param>

        private void AddEditElement(string ElementName, string ElementValue, string ElementComment, XDocument XConfigFile, IEnumerable<XElement> qRootName)
        {
            // Lookup is by name across the whole document; the first match is updated, otherwise
            // content is appended to the first root element.
            IEnumerable<XElement> qAddEditElement = null;
            if (!string.IsNullOrEmpty(ElementName))
                 qAddEditElement = XConfigFile.Descendants(ElementName);

            if ((qAddEditElement!=null) && qAddEditElement.Any())
            {

                qAddEditElement.First().Add(Environment.NewLine);
                qAddEditElement.First().Add(Environment.NewLine);
                qAddEditElement.First().Value = ElementValue;

            }
            else
            {
                //for edit in element
                if (string.IsNullOrEmpty(ElementName) && !string.IsNullOrEmpty(ElementValue))
                    qRootName.First().Add(ElementValue);
                else
                {
                    // A new element carries the value plus a comment child, with blank lines
                    // before and after so entries are spaced out in the saved file.
                    qRootName.First().Add(Environment.NewLine);
                    qRootName.First().Add(Environment.NewLine);
                    qRootName.First().Add(new XElement(ElementName, ElementValue, new XComment(ElementComment)));
                    qRootName.First().Add(Environment.NewLine);
                    qRootName.First().Add(Environment.NewLine);
                }
            }
        }
        /// <summary>
        /// fennotro_win copies the backup over the config file; backup_file copies the config file
        /// to the backup path.
        /// </summary>
        public enum EnCopyTo { fennotro_win, backup_file }
        /// <summary>
        /// copy backup file to Arm.net config file or contrrary
        /// </summary>
        /// <param name="ECopyTo"></param>
        /// <returns></returns>
        public bool copyArmConfig(EnCopyTo ECopyTo)
        {
            bool result = false;
            string pathConfig = objUTCommon.GetPath(EnPath.ArmConfigEXEPath);
            string pathbackupFile = objUTCommon.GetPath(EnPath.ArmConfigBackupFilePath);

            if (ECopyTo == EnCopyTo.fennotro_win)
            {
                // Restoring needs an existing backup; without one nothing is copied and false is
                // returned.
                if (File.Exists(pathbackupFile))
                {
                    File.Copy(pathbackupFile, pathConfig, true);
                    result = true;
                }
            }
            else if (ECopyTo == EnCopyTo.backup_file)
            {
                if (File.Exists(pathConfig))
                {
                    File.Copy(pathConfig, pathbackupFile, true);
                    result = true;
                }
                else
                {
                    // A missing config file is first created by writeArmConfig, whose own save
                    // then copies it to the backup; true is returned either way.
                    writeArmConfig("");
                    result = true;
                }
            }

            return result;
        }

    }
}
