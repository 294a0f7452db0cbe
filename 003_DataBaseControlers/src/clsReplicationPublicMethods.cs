/*
 * Static helpers used by the replication code. They wait for replication agent states by polling
 * clsMonitor, change database options and logins through SMO, and prepare name resolution and
 * shares between machines. Progress and cancellation for the polling loops all pass through
 * ReportProgressAndGetCancel, which wraps each message in a ReplicationBackgroundWorkerProperties
 * and turns a pending cancel into e.Cancel. The wait loops block the calling thread with 5-second
 * sleeps, so they are meant to run inside a BackgroundWorker's DoWork handler. SMO connections use
 * the shared _userName and _password credentials with SQL authentication.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;
using System.ComponentModel;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Replication;
using System.Management;
using System.Net;
using System.IO;
using System.Threading;

namespace DataBaseControlers
{
    public partial class clsReplication
    {
        /// <summary>
        /// Holds only static members, and reaches the clsReplication credentials without
        /// qualification.
        /// </summary>
        public class clsReplicationPublicMethods
        {
            #region Get Replication Information

            #region Check Subscription Status

            /// <summary>
            /// Polls every 5 seconds until a subscriber agent's status shares a flag with
            /// statusesToCheck, which is a bit mask, and then returns Ok. Cancellation gives
            /// Canceled and any exception gives GetError. When waiteForProgress is true, status
            /// changes are only reported until InProgress is first seen, and matching starts with
            /// the change after that. Example: with mask Succeed and statuses Idle, InProgress,
            /// Succeed, Idle is reported and skipped, InProgress clears the flag and is skipped,
            /// and Succeed returns Ok. If the publication monitor is missing, the monitor is
            /// rebuilt every 5 seconds.
            /// </summary>
            public static ReturnStatus CheckSubscriptionStatus(string publisherDeviceName, string publicationDbName, clsMonitor.SubscriberJobStatus statusesToCheck, bool checkCancel, BackgroundWorker worker, DoWorkEventArgs e, string subscriberName = null, bool waiteForProgress = true)
            {
                // The opening message goes out with checkCancel false, so a cancel that is already
                // pending is not acted on here.
                ReportProgressAndGetCancel(100, "بررسی وضعیت Subscription", "", false, worker, e);
                clsMonitor clsConnection = new clsMonitor(worker, e, publicationDbName, publisherDeviceName);
                while (true)
                {
                    if (clsConnection.IsPublicationMonitorExists)
                    {
                        // Starting from Null means the first real status read counts as a change
                        // and is reported.
                        clsMonitor.SubscriberJobStatus subscriberJobStatus = clsMonitor.SubscriberJobStatus.Null;
                        // The status sent here is still "Null". This call is only a cancellation
                        // point before polling starts.
                        if (ReportProgressAndGetCancel(0, "", subscriberJobStatus.ToString(), checkCancel, worker, e, ReplicationBackgroundWorkerProperties.ProgressBarStyle.Marquee))
                        {
                            return ReturnStatus.Canceled;
                        }
                        while (true)
                        {
                            try
                            {
                                // The sleep comes before the read, so the first status arrives
                                // about 5 seconds after the call.
                                Thread.Sleep(5000);
                                List<clsMonitor.SubscriberAgentInformation> subscriberJobInformation =
                                clsConnection.GetSubscriptionInformation(subscriberName);
                                string newStatus = "";

                                if (subscriberJobInformation.Count > 0)
                                {
                                    // Only the first entry decides whether the status has changed,
                                    // but every entry is tested against the mask below.
                                    if (subscriberJobInformation[0].Status != subscriberJobStatus)
                                    {
                                        subscriberJobStatus = subscriberJobInformation[0].Status;
                                        newStatus = subscriberJobStatus.ToString();
                                        if (ReportProgressAndGetCancel(0, "", newStatus, checkCancel, worker, e, ReplicationBackgroundWorkerProperties.ProgressBarStyle.Marquee))
                                        {
                                            return ReturnStatus.Canceled;
                                        }
                                        // While waiting for InProgress, a status that already
                                        // matches the mask is not accepted. This stops an old
                                        // Succeed from ending the wait before the agent has run.
                                        if (waiteForProgress)
                                        {
                                            if (subscriberJobStatus == clsMonitor.SubscriberJobStatus.InProgress)
                                            {
                                                waiteForProgress = false;
                                            }
                                            continue;
                                        }
                                        // A bitwise AND picks the match. For example, a mask of
                                        // Succeed|Idle and a status of Idle give a nonzero result
                                        // and return Ok.
                                        if (subscriberJobInformation.Any(a => (statusesToCheck & a.Status) > 0))
                                        {
                                            return ReturnStatus.Ok;
                                        }
                                    }
                                    else if (checkCancel && ReportProgressAndGetCancel(0, "", "", true, worker, e, ReplicationBackgroundWorkerProperties.ProgressBarStyle.Marquee))
                                    {
                                        return ReturnStatus.Canceled;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // The exception text is shown as the comment line of the progress
                                // report, and polling stops.
                                ReportProgressAndGetCancel(0, "", ex.Message, checkCancel, worker, e, ReplicationBackgroundWorkerProperties.ProgressBarStyle.Marquee);
                                return ReturnStatus.GetError;
                            }
                        }
                    }
                    else
                    {
                        if (ReportProgressAndGetCancel(0, "", "PublicationMonitorNotExist", checkCancel, worker, e, ReplicationBackgroundWorkerProperties.ProgressBarStyle.Marquee))
                        {
                            return ReturnStatus.Canceled;
                        }
                        Thread.Sleep(5000);
                    }
                    // Reached only from the branch where the monitor is missing, because the inner
                    // loop above leaves only by returning. The monitor is rebuilt so the next pass
                    // checks again whether the publication monitor exists.
                    clsConnection = new clsMonitor(worker, e, publicationDbName, publisherDeviceName);
                }
            }

            #endregion

            #region Check Snapshot Status

            /// <summary>
            /// Waits until a snapshot agent status shares a flag with the statusesToCheck mask and
            /// then returns Ok. With waitIfNoExist false, a missing monitor or an empty agent list
            /// returns NotExist at once; with it true, both are polled every 5 seconds. Once the
            /// monitor exists, the only other way out is cancellation, which reports "Canceled" and
            /// returns Canceled. The subscriberName argument is not read.
            /// </summary>
            public static ReturnStatus CheckSnapshotStatus(string publisherDeviceName, string publicationDbName, clsMonitor.PublisherJobStatus statusesToCheck, bool checkCancel, bool waitIfNoExist, BackgroundWorker worker, DoWorkEventArgs e, string subscriberName = null)
            {
                ReportProgressAndGetCancel(100, "بررسی وضعیت Snapshot", "", false, worker, e);
                clsMonitor clsConnection = new clsMonitor(worker, e, publicationDbName, publisherDeviceName);
                // Starting at Succeed means the first agent status is shown as a change only if it
                // differs from Succeed. A Succeed in the mask would already have returned Ok.
                clsMonitor.PublisherJobStatus snapshotStatus = clsMonitor.PublisherJobStatus.Succeed;
                // Gates the one-time messages so that repeated polls do not repeat them.
                bool printed = false;
                do
                {
                    if (clsConnection.IsPublicationMonitorExists)
                    {
                        if (!printed)
                        {
                            printed = true;
                            ReportProgressAndGetCancel(30, "", string.Format("PublicationMonitor Exists"), false, worker, e);
                        }
                        while (true)
                        {
                            var snapshotAgentInformations = clsConnection.GetSnapshotInformation();
                            if (snapshotAgentInformations.Count == 0)
                            {
                                if (!printed)
                                {
                                    printed = true;
                                    ReportProgressAndGetCancel(100, "", "Snapshot وجود ندارد", false, worker, e);
                                }
                                // With waitIfNoExist true, an empty agent list falls through to
                                // the sleep and the list is polled again.
                                if (!waitIfNoExist)
                                {
                                    return ReturnStatus.NotExist;
                                }
                            }
                            else if (snapshotAgentInformations.Any(a => (statusesToCheck & a.Status) > 0))
                            {
                                return ReturnStatus.Ok;
                            }
                            else if (!printed)
                            {
                                printed = true;
                                foreach (var item in snapshotAgentInformations)
                                {
                                    ReportProgressAndGetCancel(100, "", Convert.ToString(item.Status), false, worker, e);
                                }
                            }
                            // Here the first check is made before sleeping, unlike
                            // CheckSubscriptionStatus.
                            Thread.Sleep(5000);
                            string newStatus = "";
                            if (snapshotAgentInformations.Count > 0)
                            {
                                var item = snapshotAgentInformations[0];
                                if (item.Status != snapshotStatus)
                                {
                                    snapshotStatus = snapshotAgentInformations[0].Status;
                                    newStatus = snapshotStatus.ToString();
                                }
                            }
                            // newStatus stays empty when the first agent's status is unchanged, so
                            // most polls report only a blank comment and serve as a cancellation
                            // point.
                            if (ReportProgressAndGetCancel(0, "", newStatus, checkCancel, worker, e, ReplicationBackgroundWorkerProperties.ProgressBarStyle.Marquee))
                            {
                                break;
                            }
                        }
                        // The inner loop ends only on cancellation, so this path always reports
                        // and returns Canceled.
                        ReportProgressAndGetCancel(0, "", "Canceled", checkCancel, worker, e, ReplicationBackgroundWorkerProperties.ProgressBarStyle.Marquee);
                        return ReturnStatus.Canceled;
                    }
                    else
                    {
                        // The "not exists" text is shown only on the first miss. Later misses send
                        // an empty comment so the marquee keeps running.
                        if (ReportProgressAndGetCancel(0, "", printed ? "" : "PublicationMonitor not Exists", checkCancel, worker, e, ReplicationBackgroundWorkerProperties.ProgressBarStyle.Marquee))
                        {
                            return ReturnStatus.Canceled;
                        }
                        printed = true;
                        // While waiting, the monitor is built again every 5 seconds, as in
                        // CheckSubscriptionStatus, until the publication exists.
                        if (waitIfNoExist)
                        {
                            Thread.Sleep(5000);
                            clsConnection = new clsMonitor(worker, e, publicationDbName, publisherDeviceName);
                        }
                    }
                } while (waitIfNoExist);
                // Reached only when waitIfNoExist is false and the publication monitor was
                // missing.
                return ReturnStatus.NotExist;
            }

            #endregion

            #endregion

            #region Database Control

            /// <summary>
            /// Sets or clears READ_ONLY on a database through SMO with SQL authentication. The
            /// option is first changed on the SMO object in memory, every session on the database
            /// is then killed, and Alter finally applies the option with a 30-second timeout. Any
            /// failure, including an unknown database name (the collection indexer yields null), is
            /// wrapped in an ApplicationException with the original exception inside.
            /// </summary>
            public static void changeDataBaseReadOnly(string serverName, string dataBaseName, bool setReadOnly)
            {
                try
                {
                    ServerConnection connection = new ServerConnection(serverName, _userName, _password);
                    Microsoft.SqlServer.Management.Smo.Server server = new Microsoft.SqlServer.Management.Smo.Server(connection);
                    Database db = server.Databases[dataBaseName];
                    db.DatabaseOptions.ReadOnly = setReadOnly;
                    // The killing has to come before Alter. SQL Server needs exclusive use of the
                    // database to change READ_ONLY, so open sessions would make Alter wait or
                    // fail.
                    server.KillAllProcesses(dataBaseName);
                    db.DatabaseOptions.Alter(new TimeSpan(0, 0, 30));
                }
                catch (Exception ex)
                {
                    throw new ApplicationException(string.Format("Failed to set database {0} readonly.", dataBaseName), ex);
                }
            }

            #endregion

            #region Report Progress

            /// <summary>
            /// Sends one progress report and tells the caller whether to stop. The worker must have
            /// WorkerReportsProgress enabled, or ReportProgress throws. It returns true only when
            /// checkCancel is set and a cancel is pending; it then sets e.Cancel so
            /// RunWorkerCompleted sees the run as cancelled. With checkCancel false, a pending
            /// cancel is ignored and stays pending for a later call that checks.
            /// </summary>
            public static bool ReportProgressAndGetCancel(int percentProgress, string listItem, string comment, bool checkCancel, BackgroundWorker worker, DoWorkEventArgs e, ReplicationBackgroundWorkerProperties.ProgressBarStyle style = ReplicationBackgroundWorkerProperties.ProgressBarStyle.Blocks, string totalMessage = null, string titr = null)
            {
                ReplicationBackgroundWorkerProperties replicationBackgroundWorkerProperties = new ReplicationBackgroundWorkerProperties(percentProgress, listItem, titr, comment, totalMessage, style, checkCancel);
                worker.ReportProgress(percentProgress, replicationBackgroundWorkerProperties);
                if (checkCancel)
                {
                    if (worker.CancellationPending)
                    {
                        worker.CancelAsync();
                        e.Cancel = true;
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                return false;
            }

            #endregion

            #region GetHostName , AddToLmhostsFile , SetLmhostsFile , ShareFolder , GetSqlDataSourceName

            /// <summary>
            /// Turns an IP address into a host name. Input that does not parse as an IP is returned
            /// unchanged, so a name can be passed straight through. If GetHostEntry throws, the
            /// older GetHostByAddress lookup is tried, and its exceptions reach the caller. A
            /// result of "localhost", in any case, is replaced by the local machine name, so that
            /// names such as "machine\instance" built from it work from other machines too.
            /// </summary>
            public static string GetHostName(string iPAddress)
            {
                IPAddress tempIPAddress;
                if (IPAddress.TryParse(iPAddress, out tempIPAddress))
                {
                    IPHostEntry hostEntry = new IPHostEntry();
                    try
                    {
                        hostEntry = Dns.GetHostEntry(iPAddress);
                    }
                    catch
                    {
                        hostEntry = Dns.GetHostByAddress(iPAddress);
                    }
                    if (hostEntry.HostName.ToLower() == "localhost")
                    {
                        return System.Environment.MachineName;
                    }
                    else
                    {
                        return hostEntry.HostName;
                    }
                }
                return iPAddress;
            }

            public static void AddToLmhostsFile(string targetMachineIP, string deviceIPToAdd, string deviceNameToAdd)
            {
                string hostFileName = Path.Combine
                (
                    string.Format(@"\\{0}", targetMachineIP),
                    "etc",
                    "lmhosts"
                );
                string[] lines = File.ReadAllLines(hostFileName);
                List<string> newLines = new List<string>();
                bool isChanged = false;
                foreach (string line in lines)
                {
                    if (!string.IsNullOrEmpty(line))
                    {
                        // The address is matched as the line's first field, so a longer address
                        // that starts with it, or a comment, is left alone.
                        if (line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault() == deviceIPToAdd)
                        {
                            newLines.Add(string.Format("{0} {1} #FENNOTRO", deviceIPToAdd, deviceNameToAdd));
                            isChanged = true;
                        }
                        else
                        {
                            newLines.Add(line);
                        }
                    }
                }
                if (!isChanged)
                {
                    newLines.Add(string.Format("{0} {1} #FENNOTRO", deviceIPToAdd, deviceNameToAdd));
                }
                File.WriteAllLines(hostFileName, newLines.ToArray());
            }

            /// <summary>
            /// Makes sure the local System32\drivers\etc folder has an lmhosts file, creating an
            /// empty one if needed, and then shares the folder as "etc" for administrators only, so
            /// that AddToLmhostsFile on other machines can reach it. Returns false only when the
            /// folder itself is missing.
            /// </summary>
            public static bool SetLmhostsFile()
            {
                bool result = true;
                string folderName = Path.Combine(System.Environment.SystemDirectory, @"drivers\etc");
                if (System.IO.Directory.Exists(folderName))
                {
                    bool existsFileLmhosts = false;
                    string[] f;
                    f = Directory.GetFiles(folderName, "lmhosts", SearchOption.TopDirectoryOnly);
                    if (f.Length > 0)
                    {
                        foreach (string file in f)
                        {
                            FileInfo fileInfo = new FileInfo(Path.Combine(folderName, file));
                            // Only a file named exactly "lmhosts" with no extension counts. A file
                            // such as lmhosts.sam does not stop an empty lmhosts from being
                            // created.
                            if (String.IsNullOrEmpty(fileInfo.Extension))
                            {
                                existsFileLmhosts = true;
                            }
                        }
                    }
                    if (!existsFileLmhosts)
                    {
                        using (FileStream fileStream = new FileStream(Path.Combine(folderName, "lmhosts"), FileMode.Create))
                        {
                            fileStream.Close();
                        }
                    }
                    ShareFolder(folderName, "etc", "", true);
                }
                else
                { result = false; }
                return result;
            }

            /// <summary>
            /// Creates a disk share through the WMI Win32_Share class's Create method. WMI reports
            /// most failures, such as a share name already in use, through ReturnValue rather than
            /// by throwing, so a failed share shows up only in statusCode.
            /// </summary>
            public static void ShareFolder(string path, string shareName, string description, bool administratorsOnly = false)
            {
                using (ManagementClass managementClass = new ManagementClass(@"\\.\root\cimv2:Win32_Share"))
                {
                    ManagementBaseObject inputParameters = managementClass.GetMethodParameters("create");

                    inputParameters["Name"] = shareName;
                    inputParameters["Path"] = path;
                    inputParameters["Description"] = description;
                    inputParameters["Type"] = 0; // 0 => Disk Drive
                    inputParameters["Access"] = null; // giving full access for all users
                    if (administratorsOnly)
                    {
                        // A system folder (drivers\etc) is shared to the local Administrators group
                        // (S-1-5-32-544) alone, who may change its files anyway.
                        ManagementObject trustee = new ManagementClass("Win32_Trustee").CreateInstance();
                        trustee["SIDString"] = "S-1-5-32-544";
                        ManagementObject ace = new ManagementClass("Win32_ACE").CreateInstance();
                        ace["AccessMask"] = 2032127; // full control
                        ace["AceType"] = 0; // allow
                        ace["Trustee"] = trustee;
                        ManagementObject securityDescriptor = new ManagementClass("Win32_SecurityDescriptor").CreateInstance();
                        securityDescriptor["ControlFlags"] = 4; // the DACL is present
                        securityDescriptor["DACL"] = new object[] { ace };
                        inputParameters["Access"] = securityDescriptor;
                    }

                    ManagementBaseObject outputParameters = managementClass.InvokeMethod("create", inputParameters, null);

                    uint statusCode = (uint)outputParameters.Properties["ReturnValue"].Value;
                }
            }

            /// <summary>
            /// Builds a SQL Server data source in "machine\instance" form. For example, "PC1" gives
            /// "PC1\" followed by the fixed instance name.
            /// </summary>
            public static string GetSqlDataSourceName(string machineName)
            {
                return string.Format(@"{0}\AMINDB", machineName);
            }
            #endregion

            #region Other Methods
            /// <summary>
            /// Drops every login whose name starts with loginPrefix, using a case-sensitive,
            /// culture-based comparison. An empty prefix matches every login. The names are
            /// gathered first and dropped in a second loop, because dropping inside the foreach
            /// would change server.Logins while it is being enumerated.
            /// </summary>
            public static void DeleteLogins(ServerConnection connection, string loginPrefix)
            {
                Microsoft.SqlServer.Management.Smo.Server server = new Microsoft.SqlServer.Management.Smo.Server(connection);

                List<string> loginNames = new List<string>();
                foreach (Login login in server.Logins)
                {
                    if (login.Name.StartsWith(loginPrefix))
                    {
                        loginNames.Add(login.Name);
                    }
                }
                foreach (string loginName in loginNames)
                {
                    server.Logins[loginName].Drop();
                }
            }

            /// <summary>
            /// Runs sp_removedbreplication for one database on clsDAL's connection, and reports
            /// success as true. Single quotes are doubled so that the name stays inside the T-SQL
            /// string literal, and null becomes an empty name. Any exception gives false and its
            /// details are lost.
            /// </summary>
            public static bool RemoveReplicationFromDataBase(string dataBaseName)
            {
                try
                {
                    clsDAL._DoCommand(string.Format("exec sp_removedbreplication '{0}'", (dataBaseName ?? "").Replace("'", "''")));
                    return true;
                }
                catch
                {
                    return false;
                }
            }

            /// <summary>
            /// Returns true when the named database on the server instance at
            /// clsPublicUtilityVariable.serverIP has publications or pull subscriptions. The host
            /// part comes from GetHostName, so an IP is first resolved to a host name.
            /// </summary>
            public static bool IsReplicatedDataBase(string dataBaseName)
            {
                ServerConnection connectionDB = new ServerConnection
                (
                    GetHostName(clsPublicUtilityVariable.serverIP) + "\\FennotroDB",
                    _userName,
                    _password
                );
                ReplicationServer replicationServer = new ReplicationServer(connectionDB);
                ReplicationDatabase replicationDatabase = new ReplicationDatabase(dataBaseName,connectionDB);
                if (replicationDatabase.HasPublications || replicationDatabase.HasPullSubscriptions)
                {
                    return true;
                }
                return false;
            }
            #endregion
        }
    }
}
