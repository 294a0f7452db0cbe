/*
 * Holds the settings shared by all nested replication classes, along with the entry points a
 * BackgroundWorker runs. CreateReplicationOnPublisher sets up the distributor, snapshot share,
 * publication, articles and snapshot on the publisher. CreateReplicationOnSubscriber prepares name
 * resolution and creates a pull subscription. WaitForSubscriber and WaitForSnapshot hand status
 * masks to polling helpers. The steps report progress through ReportProgressAndGetCancel with the
 * worker and its DoWorkEventArgs.
 */
using System;
using System.Linq;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Replication;
using Utilities;
using System.ComponentModel;
using Microsoft.SqlServer.Management.Smo;
using System.Management;
using System.Net;

namespace DataBaseControlers
{
    public partial class clsReplication
    {
        #region Public Fields

        /// <summary>
        /// Resolved once in the constructor from clsPublicUtilityVariable.serverIPOnline and passed
        /// to the clsPublication, clsMonitor and clsSubscription objects created here.
        /// </summary>
        private string _publisherDeviceName;
        private string _publisherName;
        /// <summary>
        /// Read from clsPublicUtilityVariable on every access, so later connections see any change
        /// made there.
        /// </summary>
        private static string _password
        {
            get
            {
                return clsPublicUtilityVariable.passwordSQL;
            }
        }
        /// <summary>
        /// The snapshot folder is c:\Replication\repldata on the local disk; the folder name
        /// doubles as the share name in the \\device\repldata UNC paths.
        /// </summary>
        private static string _snapshotTopLevelPath = @"c:\Replication";
        private static string _snapshotFolderName = "repldata";
        private static string _userName = "sa";
        private static string _distributionDbName = "distribution";
        private static string _publicationNameSuffix
        {
            get
            {
                return "_Publication";
            }
        }

        /// <summary>
        /// Canceled, Removed and NotExist are returned by RemoveAllSubscriptions; WaitForSubscriber
        /// and WaitForSnapshot pass on whatever the status helpers return.
        /// </summary>
        public enum ReturnStatus { Canceled, Ok, Added, Removed, GetError, NotExist }

        #endregion

        #region Constructor

        public clsReplication()
        {
            _publisherDeviceName = clsReplicationPublicMethods.GetHostName(clsPublicUtilityVariable.serverIPOnline);
            _publisherName = clsReplicationPublicMethods.GetSqlDataSourceName(_publisherDeviceName);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns false when the database already has publications, after reporting a final
        /// message with cancel set, or when no article was newly created; exceptions from the setup
        /// steps propagate. The distributor is configured on Dns.GetHostName() while the
        /// publication targets _publisherDeviceName, so the two agree only when this runs on the
        /// server at serverIPOnline.
        /// </summary>
        public bool CreateReplicationOnPublisher(string publicationDbName, BackgroundWorker worker, DoWorkEventArgs e)
        {
            bool result = true;
            clsPublisherAndDistributor publisherAndDistributor = new clsPublisherAndDistributor(Dns.GetHostName());
            clsReplicationPublicMethods.ReportProgressAndGetCancel(10, "تشکیل publisher و distributor", "", false, worker, e);
            publisherAndDistributor.ConfigurePublisherAndDistributor(10, worker, e);
            clsReplicationPublicMethods.ReportProgressAndGetCancel(30, "ساخت پوشه snapshot", "", false, worker, e);
            publisherAndDistributor.CreateSnapshotFolder();
            clsPublication publication = new clsPublication(publicationDbName, _publisherDeviceName);
            if (publication.IsPublisherDataBase(publicationDbName))
            {
                string totalMessage = string.Format("قادر به ساخت پابلیکیشن نیست . دیتابیس ' {0} ' پابلیشر است.", publicationDbName);
                clsReplicationPublicMethods.ReportProgressAndGetCancel(100, "", "", true, worker, e, ReplicationBackgroundWorkerProperties.ProgressBarStyle.Blocks, totalMessage);
                return false;
            }
            clsReplicationPublicMethods.ReportProgressAndGetCancel(50, "ساخت publication", "", false, worker, e);
            publication.CreatePublication(50, worker, e);
            clsReplicationPublicMethods.ReportProgressAndGetCancel(70, "ساخت article ها", "", false, worker, e);
            // A rerun where every article already exists returns false and skips the snapshot,
            // even though the publication is in place.
            if (publication.CreateArticles(70, worker, e))
            {
                clsReplicationPublicMethods.ReportProgressAndGetCancel(80, "ساخت snapshot", "", false, worker, e);
                publication.GeneratingInitialSnapshot();
            }
            else
            {
                result = false;
            }

            // When the monitor works and any log reader reports Fail, runs sp_replrestart in the
            // publication database and ignores any error.
            clsMonitor clsConnection = new clsMonitor(worker, e, publicationDbName, _publisherDeviceName);
            if (clsConnection.IsPublicationMonitorExists)
            {
                if (clsConnection.GetLogReaderInformation().Any(a => a.Status == clsMonitor.PublisherJobStatus.Fail))
                {
                    try
                    {
                        // Doubling ] keeps the bracketed name intact: "a]b" becomes [a]]b], and a
                        // null name gives [].
                        clsDAL._DoCommand(string.Format("USE [{0}]", (publicationDbName ?? "").Replace("]", "]]")));
                        clsDAL._DoCommand("sp_replrestart");
                    }
                    catch
                    { }
                }
            }
            return result;
        }

        /// <summary>
        /// Lmhosts setup errors are swallowed, so they never stop the subscription. Returns false
        /// when the publication does not exist or the subscription database is already a
        /// subscriber; otherwise it creates the pull subscription and returns true.
        /// </summary>
        public bool CreateReplicationOnSubscriber(string publicationDbName, string subscriptionDbName, BackgroundWorker worker, DoWorkEventArgs e)
        {
            ServerConnection publisherConnection = new ServerConnection
            (
                this._publisherName,
                _userName,
                _password
            );
            bool result = true;
            clsReplicationPublicMethods.ReportProgressAndGetCancel(10, "تنظیم فایل lmhost", "", false, worker, e);
            try
            {
                clsReplicationPublicMethods.SetLmhostsFile();
                clsReplicationPublicMethods.ReportProgressAndGetCancel(10, "تنظیم فایل lmhost", Dns.GetHostName(), false, worker, e);
                clsReplicationPublicMethods.AddToLmhostsFile(System.Net.Dns.GetHostName(), clsPublicUtilityVariable.serverIPOnline, this._publisherDeviceName);
            }
            catch
            { }
            clsPublication publication = new clsPublication(publicationDbName, _publisherDeviceName);
            if (publication.IsPublicationExist())
            {
                clsSubscription subscription = new clsSubscription(publicationDbName, subscriptionDbName, _publisherDeviceName);
                if (subscription.IsSubscriberDataBase(subscriptionDbName))
                {
                    string totalMessage = string.Format("قادر به ساخت سابسکرایبر نیست . دیتابیس ' {0} ' سابسکرایبر است.", subscriptionDbName);
                    clsReplicationPublicMethods.ReportProgressAndGetCancel(100, "", "", true, worker, e, ReplicationBackgroundWorkerProperties.ProgressBarStyle.Blocks, totalMessage);
                    return false;
                }

                subscription.CreatePullSubscription(worker, e);

            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Succeeded | Idle is 2 | 8 = 10, a mask holding both states; the subscriber's data source
        /// name comes from this machine's host name.
        /// </summary>
        public ReturnStatus WaitForSubscriber(string publicationDbName, BackgroundWorker worker, DoWorkEventArgs e, bool waiteForProgress = true)
        {
            string message = "درحال همگام سازی اطلاعات\r\nلطفا منتظر بمانید ...";
            clsReplicationPublicMethods.ReportProgressAndGetCancel(100, "بررسی وضعیت Subscription", "", false, worker, e, ReplicationBackgroundWorkerProperties.ProgressBarStyle.Blocks, null, message);
            return clsReplicationPublicMethods.CheckSubscriptionStatus
            (
                _publisherDeviceName,
                publicationDbName,
                clsMonitor.SubscriberJobStatus.Succeeded | clsMonitor.SubscriberJobStatus.Idle,
                true,
                worker,
                e,
                clsReplicationPublicMethods.GetSqlDataSourceName(Dns.GetHostName()), waiteForProgress
            );
        }

        /// <summary>
        /// Passes Succeed | Idle = 10 and waitIfNotExist through unchanged; the local host name
        /// again supplies the data source name.
        /// </summary>
        public ReturnStatus WaitForSnapshot(string publicationDbName, bool waitIfNotExist, BackgroundWorker worker, DoWorkEventArgs e)
        {
            return clsReplicationPublicMethods.CheckSnapshotStatus(_publisherDeviceName, publicationDbName, clsMonitor.PublisherJobStatus.Succeed | clsMonitor.PublisherJobStatus.Idle, true, waitIfNotExist, worker, e, clsReplicationPublicMethods.GetSqlDataSourceName(Dns.GetHostName()));
        }

        #endregion

    }
}
