/*
 * Makes the publisher's own SQL Server instance act as its distributor and registers it as a
 * publisher that uses the distribution database. ConfigurePublisherAndDistributor does the
 * install. IsPublisherAndDistributorConfigured only reads the same three facts: distributor
 * installed, distribution database present, publisher registered. CreateSnapshotFolder creates the
 * folder whose share name appears in the publisher's working directory. The first two build the
 * instance name from the device name given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Replication;
using System.ComponentModel;

namespace DataBaseControlers
{
    partial class clsReplication
    {
        public class clsPublisherAndDistributor
        {
            #region Public Fields

            private string _publisherDeviceName;
            /// <summary>
            /// Recomputed on each read: device "HOST" gives HOST, a backslash and the fixed
            /// instance name.
            /// </summary>
            private string _publisherName
            {
                get
                {
                    return string.Format(@"{0}\FennotroDB", _publisherDeviceName);
                }
            }

            #endregion

            #region Constructor

            public clsPublisherAndDistributor(string publisherDeviceName)
            {
                _publisherDeviceName = publisherDeviceName;
            }

            #endregion

            #region Public Methods

            /// <summary>
            /// Installs the distributor only when none is installed, then either creates the
            /// publisher registration or commits the new settings to an existing one. Every failure
            /// is rewrapped in one ApplicationException, and the finally always disconnects.
            /// </summary>
            public void ConfigurePublisherAndDistributor(int percent, BackgroundWorker worker, DoWorkEventArgs e)
            {
                // Specify the Distributor and Publisher.

                // Create a connection to the Distributor.
                ServerConnection publisherConnection = new ServerConnection
                (
                    this._publisherName,
                    _userName,
                    _password
                );

                try
                {
                    // Connect to the Distributor.
                    publisherConnection.Connect();

                    clsReplicationPublicMethods.ReportProgressAndGetCancel(percent, "", string.Format("به پابلیشر ' {0} ' وصل شد", publisherConnection.TrueName), false, worker, e);

                    // Create a DistributionDatabase object.
                    DistributionDatabase distributionDB = new DistributionDatabase
                    (
                        _distributionDbName,
                        publisherConnection
                    );
                    // Both values are in hours: 96 keeps distributed transactions for up to 4
                    // days, and 120 keeps agent history for 5 days. They take effect when
                    // InstallDistributor creates the database.
                    distributionDB.MaxDistributionRetention = 96;
                    distributionDB.HistoryRetention = 120;

                    // Create a ReplicationServer Object.
                    ReplicationServer replicationServer = new ReplicationServer(publisherConnection);

                    // InstallDistributor runs only on this branch. An installed distributor is
                    // reported and kept as it is, along with its existing distribution database
                    // settings.
                    if (!replicationServer.DistributorInstalled)
                    {
                        clsReplicationPublicMethods.ReportProgressAndGetCancel(percent, "", string.Format("دیستریبیوتر ' {0} ' نصب نیست", replicationServer.Name), false, worker, e);

                        // Check if the database transferred in already exists.
                        if (distributionDB.IsExistingObject)
                        {
                            // A distribution database present while no distributor is installed is
                            // removed first, so InstallDistributor can create it afresh.
                            clsReplicationPublicMethods.ReportProgressAndGetCancel(percent, "", string.Format("دیتابیس ' {0} ' موجود است", distributionDB.Name), false, worker, e);
                            distributionDB.Remove();
                            clsReplicationPublicMethods.ReportProgressAndGetCancel(percent, "", string.Format("دیتابیس ' {0} ' حذف شد", distributionDB.Name), false, worker, e);
                        }
                        else
                        {
                            clsReplicationPublicMethods.ReportProgressAndGetCancel(percent, "", string.Format("دیتابیس ' {0} ' موجود نسیت", distributionDB.Name), false, worker, e);
                            // Otherwise, leftover data and log files named distribution.mdf and
                            // distribution.ldf in the server's master database folder are deleted
                            // so they cannot clash with the new database's files. File.Exists and
                            // File.Delete act on the machine running this code, so they reach
                            // these files only when that path is the server's own.
                            Microsoft.SqlServer.Management.Smo.Server server = new Microsoft.SqlServer.Management.Smo.Server(publisherConnection);
                            string fileName = System.IO.Path.Combine(server.MasterDBPath, _distributionDbName + ".mdf");
                            if (File.Exists(fileName))
                            {
                                File.Delete(fileName);
                            }
                            fileName = System.IO.Path.Combine(server.MasterDBPath, _distributionDbName + ".ldf");
                            if (File.Exists(fileName))
                            {
                                File.Delete(fileName);
                            }
                        }

                        // The distributor security gets the shared SQL login and password before
                        // installing.
                        distributionDB.DistributorSecurity.SqlStandardLogin = _userName;
                        distributionDB.DistributorSecurity.SqlStandardPassword = _password;

                        // The first argument is the distributor administrative password; the
                        // shared SQL password is used for it.
                        replicationServer.InstallDistributor(_password, distributionDB);
                        clsReplicationPublicMethods.ReportProgressAndGetCancel(percent, "", string.Format("دیستریبیوتر ' {0} ' نصب شد", replicationServer.Name), false, worker, e);
                    }
                    else
                    {
                        clsReplicationPublicMethods.ReportProgressAndGetCancel(percent, "", string.Format("دیستریبیوتر ' {0} ' نصب است", replicationServer.Name), false, worker, e);
                    }
                    // Create a DistributionPublisher object.
                    DistributionPublisher publisher = new DistributionPublisher
                    (
                        this._publisherName,
                        publisherConnection
                    );
                    // Points the publisher at the distribution database and at the
                    // \\device\repldata share as its working directory, the same UNC path
                    // CreatePublication uses for snapshots. Publisher agents use SQL
                    // authentication.
                    publisher.DistributionDatabase = distributionDB.Name;
                    publisher.WorkingDirectory = string.Format(@"\\{0}\{1}", _publisherDeviceName, clsReplication._snapshotFolderName);
                    publisher.PublisherSecurity.WindowsAuthentication = false;
                    publisher.PublisherSecurity.SqlStandardLogin = _userName;
                    publisher.PublisherSecurity.SqlStandardPassword = _password;

                    // A new registration is created with these settings; an existing one has them
                    // committed through CommitPropertyChanges.
                    if (!publisher.IsExistingObject)
                    {
                        clsReplicationPublicMethods.ReportProgressAndGetCancel(percent, "", string.Format("پابلیشر ' {0} ' موجود نیست", publisher.Name), false, worker, e);

                        publisher.Create();
                        clsReplicationPublicMethods.ReportProgressAndGetCancel(percent, "", string.Format("پابلیشر ' {0} ' ایجاد شد", publisher.Name), false, worker, e);
                    }
                    else
                    {
                        clsReplicationPublicMethods.ReportProgressAndGetCancel(percent, "", string.Format("پابلیشر ' {0} ' موجود است", publisher.Name), false, worker, e);

                        publisher.CommitPropertyChanges();
                    }
                }
                catch (Exception ex)
                {
                    // The message does not name the instance; the details are in the inner
                    // exception.
                    throw new ApplicationException("An error occured when installing distribution and publishing.", ex);
                }
                finally// Disconnect from the Distributor.
                {
                    publisherConnection.Disconnect();
                }

            }

            /// <summary>
            /// Returns true only when the connection opens, a distributor is installed, the
            /// distribution database exists and this instance is registered as a publisher. Any
            /// exception is swallowed and yields false. The finally disconnects even after the
            /// early return true.
            /// </summary>
            public bool IsPublisherAndDistributorConfigured(BackgroundWorker worker, DoWorkEventArgs e)
            {
                DistributionDatabase distributionDB;
                ReplicationServer replicationServer;
                ServerConnection publisherConnection = new ServerConnection
                (
                    this._publisherName,
                    _userName,
                    _password
                );
                try
                {
                    publisherConnection.Connect();

                    clsReplicationPublicMethods.ReportProgressAndGetCancel(30, "", string.Format("connected to : {0} , username : {1}", _publisherName, _userName), false, worker, e);

                    replicationServer = new ReplicationServer(publisherConnection);

                    if (replicationServer.DistributorInstalled)
                    {
                        clsReplicationPublicMethods.ReportProgressAndGetCancel(30, "", string.Format("DistributorInstalled"), false, worker, e);
                        distributionDB = new DistributionDatabase(_distributionDbName, publisherConnection);
                        if (distributionDB.IsExistingObject)
                        {
                            clsReplicationPublicMethods.ReportProgressAndGetCancel(30, "", string.Format("distribution database exist"), false, worker, e);
                            DistributionPublisher publisher = new DistributionPublisher
                            (
                                this._publisherName,
                                publisherConnection
                            );
                            if (publisher.IsExistingObject)
                            {
                                clsReplicationPublicMethods.ReportProgressAndGetCancel(30, "", string.Format("publisher exist"), false, worker, e);
                                return true;
                            }
                        }
                    }
                }
                catch
                { }
                finally
                {
                    publisherConnection.Disconnect();
                }
                return false;
            }

            /// <summary>
            /// Creates c:\Replication\repldata on the machine running this code if it is missing,
            /// then shares it under the name repldata through ShareFolder.
            /// CreateReplicationOnPublisher builds this class with the local host name, so the
            /// share and the UNC working directory point to the same machine.
            /// </summary>
            public void CreateSnapshotFolder()
            {
                string path = Path.Combine(_snapshotTopLevelPath, _snapshotFolderName);
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                clsReplicationPublicMethods.ShareFolder(path, _snapshotFolderName, "this is folder used to store data and schema files for the publication (Snapshop Folder).");
            }
            #endregion

        }
    }
}
