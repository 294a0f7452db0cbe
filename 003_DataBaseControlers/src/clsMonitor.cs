/*
 * Reads replication agent and subscription status for one publication through a
 * PublicationMonitor. The constructor connects to the publisher instance, which also serves as
 * distributor, and builds the monitor. It sets a flag only when the distributor, the publisher
 * registration and the publication all check out. The three Get methods share that flag and
 * monitor: with the flag false they return an empty list, and otherwise they turn rows of the
 * monitor's DataSets into small structs, mapping each numeric status code to a power-of-two enum
 * value. Construction must succeed first, because connection failures in the constructor are not
 * caught.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Replication;
using Utilities;

namespace DataBaseControlers
{
    partial class clsReplication
    {
        /// <summary>
        /// Nested in clsReplication, so it reads the shared static user name, password,
        /// distribution database name and publication name suffix declared there.
        /// </summary>
        public class clsMonitor
        {
            #region Public Enum & Struct

            /// <summary>
            /// Mutable value type filled one property at a time from a log reader or snapshot agent
            /// row.
            /// </summary>
            public struct PublisherAgentInformation
            {
                public string Publisher { get; set; }
                public PublisherJobStatus Status { get; set; }
                public string PublisherDB { get; set; }
                public string Comments { get; set; }
            }
            /// <summary>
            /// Filled from a subscription row; LastAction holds the row's last_action cell as a
            /// string.
            /// </summary>
            public struct SubscriberAgentInformation
            {
                public string Subscriber { get; set; }
                public SubscriberJobStatus Status { get; set; }
                public string SubscriberDB { get; set; }
                public string LastAction { get; set; }
            }

            #endregion
            #region Public Fields

            /// <summary>
            /// Callers such as CreateReplicationOnPublisher check this before reading. The Get
            /// methods also check it and return an empty list when it is false.
            /// </summary>
            public bool IsPublicationMonitorExists { get { return _isPublicationMonitorExists; } }
            private ServerConnection _connDistributor;
            private PublicationMonitor _publicationMonitor;
            private string _publisherDeviceName;
            private string _publisherName;
            private string _publicationName;
            /// <summary>
            /// The constructor replaces this initializer with false as its first step, so only its
            /// full chain of checks makes the flag true.
            /// </summary>
            private bool _isPublicationMonitorExists = true;

            #endregion

            #region Constructor

            /// <summary>
            /// Example: publicationDbName "Sales" gives the publication name "Sales_Publication",
            /// and the publisher name is the resolved host, a backslash and the fixed instance
            /// name. Progress is reported at a fixed 30 percent with cancel not offered. The return
            /// values of those calls are ignored, so a cancel request does not stop construction.
            /// </summary>
            public clsMonitor(BackgroundWorker worker, DoWorkEventArgs e, string publicationDbName, string publisherDeviceName = null)
            {
                _isPublicationMonitorExists = false;
                // A null or empty device name falls back to the host name resolved from
                // clsPublicUtilityVariable.serverIPOnline.
                if (string.IsNullOrEmpty(publisherDeviceName))
                {
                    _publisherDeviceName = clsReplicationPublicMethods.GetHostName(clsPublicUtilityVariable.serverIPOnline);
                }
                else
                { _publisherDeviceName = publisherDeviceName; }
                _publisherName = _publisherDeviceName + "\\FennotroDB";
                _publicationName = publicationDbName + _publicationNameSuffix;

                clsReplicationPublicMethods.ReportProgressAndGetCancel(30, "", string.Format("publisherName : {0}", _publisherName), false, worker, e);
                clsReplicationPublicMethods.ReportProgressAndGetCancel(30, "", string.Format("publicationName : {0}", _publicationName), false, worker, e);
                // The distributor connection targets the publisher's own instance, matching
                // clsPublisherAndDistributor, which installs the distributor on that same
                // instance.
                _connDistributor = new ServerConnection(_publisherName, _userName, _password);
                _connDistributor.Connect();
                clsReplicationPublicMethods.ReportProgressAndGetCancel(30, "", string.Format("connected to : {0}", _publisherName), false, worker, e);

                _publicationMonitor = new PublicationMonitor(
                    _publicationName,
                    _distributionDbName,
                    _publisherName,
                    publicationDbName,
                    _connDistributor
                );

                // The flag is set only after three checks pass in order: distributor and publisher
                // are configured, the publication exists, and its properties load. Failing any of
                // them leaves the flag false.
                clsPublisherAndDistributor publisherAndDistributor = new clsPublisherAndDistributor(_publisherDeviceName);
                if (publisherAndDistributor.IsPublisherAndDistributorConfigured(worker, e))
                {
                    clsReplicationPublicMethods.ReportProgressAndGetCancel(30, "", string.Format("Publisher And Distributor Configured"), false, worker, e);
                    if (_publicationMonitor.IsExistingObject)
                    {
                        clsReplicationPublicMethods.ReportProgressAndGetCancel(30, "", string.Format("publicationMonitor exist"), false, worker, e);
                        if (_publicationMonitor.LoadProperties())
                        {
                            clsReplicationPublicMethods.ReportProgressAndGetCancel(30, "", string.Format("publicationMonitor LoadProperties"), false, worker, e);
                            _isPublicationMonitorExists = true;
                        }
                    }
                }
            }

            #endregion

            #region GetInformation

            /// <summary>
            /// With no database name, returns one entry per log reader agent row. With a name,
            /// selects the rows whose subscriber_db equals it and returns at most the first match.
            /// An empty list means either the monitor is unusable or nothing matched.
            /// </summary>
            public List<clsMonitor.PublisherAgentInformation> GetLogReaderInformation(string subscriptionDbName = null)
            {
                List<clsMonitor.PublisherAgentInformation> result = new List<clsMonitor.PublisherAgentInformation>();
                if (_isPublicationMonitorExists)
                {
                    if (string.IsNullOrEmpty(subscriptionDbName))
                    {
                        DataTable dtLogReaderAgents = _publicationMonitor.EnumLogReaderAgent().Tables[0];
                        foreach (DataRow dataRow in dtLogReaderAgents.Rows)
                        {
                            clsMonitor.PublisherAgentInformation temp = new clsMonitor.PublisherAgentInformation();
                            temp.Publisher = dataRow["publisher"].ToString();
                            temp.PublisherDB = dataRow["publisher_db"].ToString();
                            temp.Comments = dataRow["comments"].ToString();
                            int status = (int)dataRow["status"];
                            // Status codes become flags as 2^(status-1): 1 gives 1 Start, 2 gives
                            // 2 Succeed, 3 gives 4 Inprogress, 4 gives 8 Idle, 5 gives 16 Retry
                            // and 6 gives 32 Fail. A status of 0 gives 0.5, which truncates to 0,
                            // Null. The (int) cast on the cell requires the column to hold a boxed
                            // int.
                            temp.Status = (PublisherJobStatus)(int)(Math.Pow(2, status - 1));
                            result.Add(temp);
                        }
                    }
                    else
                    {
                        // Only dataRows[0] is used, even when several rows match the filter.
                        DataRow[] dataRows = _publicationMonitor.EnumLogReaderAgent().Tables[0].Select("subscriber_db = '" + subscriptionDbName + "'");
                        if (dataRows.Length > 0)
                        {
                            clsMonitor.PublisherAgentInformation temp = new clsMonitor.PublisherAgentInformation();
                            temp.Publisher = dataRows[0]["publisher"].ToString();
                            temp.PublisherDB = dataRows[0]["publisher_db"].ToString();
                            temp.Comments = dataRows[0]["comments"].ToString();
                            int status = (int)dataRows[0]["status"];
                            temp.Status = (PublisherJobStatus)(int)(Math.Pow(2, status - 1));
                            result.Add(temp);
                        }
                    }
                }
                return result;
            }

            /// <summary>
            /// Same shape as GetLogReaderInformation, but it reads the snapshot agent rows from
            /// EnumSnapshotAgent.
            /// </summary>
            public List<clsMonitor.PublisherAgentInformation> GetSnapshotInformation(string subscriptionDbName = null)
            {
                List<clsMonitor.PublisherAgentInformation> result = new List<clsMonitor.PublisherAgentInformation>();
                if (_isPublicationMonitorExists)
                {
                    if (string.IsNullOrEmpty(subscriptionDbName))
                    {
                        DataTable dtLogReaderAgents = _publicationMonitor.EnumSnapshotAgent().Tables[0];
                        foreach (DataRow dataRow in dtLogReaderAgents.Rows)
                        {
                            clsMonitor.PublisherAgentInformation temp = new clsMonitor.PublisherAgentInformation();
                            temp.Publisher = dataRow["publisher"].ToString();
                            temp.PublisherDB = dataRow["publisher_db"].ToString();
                            temp.Comments = dataRow["comments"].ToString();
                            int status = (int)dataRow["status"];
                            // Same 2^(status-1) mapping, so a snapshot agent reporting status 2
                            // becomes Succeed (2).
                            temp.Status = (PublisherJobStatus)(int)(Math.Pow(2, status - 1));
                            result.Add(temp);
                        }
                    }
                    else
                    {
                        DataRow[] dataRows = _publicationMonitor.EnumSnapshotAgent().Tables[0].Select("subscriber_db = '" + subscriptionDbName + "'");
                        if (dataRows.Length > 0)
                        {
                            clsMonitor.PublisherAgentInformation temp = new clsMonitor.PublisherAgentInformation();
                            temp.Publisher = dataRows[0]["publisher"].ToString();
                            temp.PublisherDB = dataRows[0]["publisher_db"].ToString();
                            temp.Comments = dataRows[0]["comments"].ToString();
                            int status = (int)dataRows[0]["status"];
                            temp.Status = (PublisherJobStatus)(int)(Math.Pow(2, status - 1));
                            result.Add(temp);
                        }
                    }
                }
                return result;
            }

            /// <summary>
            /// Four cases. With both filters empty it lists every subscription; with only a
            /// database name it filters on subscriber_db; with only a subscriber name it filters on
            /// subscriber; with both it filters on both. The filtered cases return at most the
            /// first matching row.
            /// </summary>
            public List<clsMonitor.SubscriberAgentInformation> GetSubscriptionInformation(string subscriberName = null, string subscriptionDbName = null)
            {
                List<clsMonitor.SubscriberAgentInformation> result = new List<clsMonitor.SubscriberAgentInformation>();
                if (_isPublicationMonitorExists)
                {
                    if (string.IsNullOrEmpty(subscriptionDbName) && string.IsNullOrEmpty(subscriberName))
                    {
                        DataTable enumSubscription = _publicationMonitor.EnumSubscriptions().Tables[0];
                        foreach (DataRow dataRow in enumSubscription.Rows)
                        {
                            clsMonitor.SubscriberAgentInformation temp = new clsMonitor.SubscriberAgentInformation();
                            temp.Subscriber = dataRow["subscriber"].ToString();
                            temp.SubscriberDB = dataRow["subscriber_db"].ToString();
                            temp.LastAction = dataRow["last_action"].ToString();
                            int status = (int)dataRow["status"];
                            // Status 4 gives 2^3 = 8, Idle, one of the two states in the Succeeded
                            // | Idle mask that WaitForSubscriber passes on.
                            temp.Status = (clsMonitor.SubscriberJobStatus)(int)(Math.Pow(2, status - 1));
                            result.Add(temp);
                        }
                    }
                    else
                    {
                        DataRow[] dataRows;
                        if (string.IsNullOrEmpty(subscriberName))
                        {
                            dataRows = _publicationMonitor.EnumSubscriptions().Tables[0].Select("subscriber_db = '" + subscriptionDbName + "'");
                        }
                        else if (string.IsNullOrEmpty(subscriptionDbName))
                        {
                            dataRows = _publicationMonitor.EnumSubscriptions().Tables[0].Select("subscriber = '" + subscriberName + "'");
                        }
                        else
                        {
                            dataRows = _publicationMonitor.EnumSubscriptions().Tables[0].Select("subscriber = '" + subscriberName + "' and subscriber_db = '" + subscriptionDbName + "'");
                        }
                        if (dataRows.Length > 0)
                        {
                            clsMonitor.SubscriberAgentInformation temp = new clsMonitor.SubscriberAgentInformation();
                            temp.Subscriber = dataRows[0]["subscriber"].ToString();
                            temp.SubscriberDB = dataRows[0]["subscriber_db"].ToString();
                            temp.LastAction = dataRows[0]["last_action"].ToString();
                            int status = (int)dataRows[0]["status"];
                            temp.Status = (clsMonitor.SubscriberJobStatus)(int)(Math.Pow(2, status - 1));
                            result.Add(temp);
                        }
                    }
                }
                return result;
            }

            #endregion

            #region Public Enum

            /// <summary>
            /// Values are powers of two so several states can be OR-ed into one mask, as
            /// WaitForSnapshot does with Succeed | Idle = 2 | 8 = 10. Null (0) stands for a row
            /// whose status code was 0.
            /// </summary>
            public enum PublisherJobStatus
            {
                Null = 0,
                Start = 1,
                Succeed = 2,
                Inprogress = 4,
                Idle = 8,
                Retry = 16,
                Fail = 32,
            }
            /// <summary>
            /// Same layout as PublisherJobStatus, kept as a separate type for subscription rows;
            /// WaitForSubscriber combines Succeeded | Idle into 10.
            /// </summary>
            public enum SubscriberJobStatus
            {
                Null = 0,
                Started = 1,
                Succeeded = 2,
                InProgress = 4,
                Idle = 8,
                Retrying = 16,
                Failed = 32,
            }

            #endregion
        }
    }
}
