/*
 * Sets up and removes a transactional subscription between a publisher instance and the subscriber
 * instance on the host at clsPublicUtilityVariable.serverIP, using SQL Server replication
 * management objects. The constructor fixes the publisher and publication names. The subscriber
 * name is worked out again from serverIP on every read. For a pull subscription,
 * CreatePullSubscription waits for the snapshot agent, makes sure the publication allows pull,
 * builds a fresh snapshot, creates the subscription on the subscriber and then registers it at the
 * publisher. RemovePullSubscription undoes these steps in reverse. Each method opens its own
 * connections and closes them in finally.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Smo.Agent;
using Microsoft.SqlServer.Replication;
using System.ComponentModel;
using Utilities;

namespace DataBaseControlers
{
    partial class clsReplication
    {
        /// <summary>
        /// Holds the names of one publication and one subscription database. Every method works
        /// from these names.
        /// </summary>
        public class clsSubscription
        {
            #region Public Fields

            private string _publisherDeviceName;
            private string _publisherName;
            /// <summary>
            /// Both subscriber properties are recomputed on each read, with a DNS lookup every
            /// time, so a change to serverIP moves all later calls to a different subscriber.
            /// </summary>
            private string _subscriberName
            {
                get
                {
                    return string.Format(@"{0}\AMINDB", _subscriberDeviceName);
                }
            }
            private string _subscriberDeviceName
            {
                get
                {
                    return clsReplicationPublicMethods.GetHostName(clsPublicUtilityVariable.serverIP);
                }
            }
            private string _publicationName;
            private string _publicationDbName;
            private string _subscriptionDbName;

            #endregion

            #region Constructor

            /// <summary>
            /// An empty or null publisherDeviceName makes the publisher the host at serverIPOnline,
            /// resolved by GetHostName, and an unresolvable IP is kept as it is. Example:
            /// publication database "Sales" gives publication name "Sales" followed by
            /// _publicationNameSuffix.
            /// </summary>
            public clsSubscription(string publicationDbName, string subscriptionDbName, string publisherDeviceName = null)
            {
                _publicationDbName = publicationDbName;
                _subscriptionDbName = subscriptionDbName;
                if (string.IsNullOrEmpty(publisherDeviceName))
                {
                    _publisherDeviceName = clsReplicationPublicMethods.GetHostName(clsPublicUtilityVariable.serverIPOnline);
                }
                else
                {
                    _publisherDeviceName = publisherDeviceName;
                }
                _publisherName = string.Format(@"{0}\FennotroDB", _publisherDeviceName);
                _publicationName = _publicationDbName + _publicationNameSuffix;
            }

            #endregion

            #region Public Methods

            /// <summary>
            /// Creates a push subscription, defined at the publisher, whose distribution agent runs
            /// at the distributor. The publication must exist; it gets AllowPush if needed, the
            /// subscription database is created on the subscriber when missing, and an auto-start
            /// agent job is made. The subscriber database is then linked back to the publication
            /// with SQL logins for updating subscriptions. Every failure, including a missing
            /// publication, comes out as an ApplicationException with the cause inside.
            /// </summary>
            public void CreatePushSubscription()
            {
                ServerConnection subscriberConnection = new ServerConnection
                (
                    _subscriberName,
                    _userName,
                    _password
                );
                ServerConnection publisherConnection = new ServerConnection
                (
                    _publisherName,
                    _userName,
                    _password
                );

                try
                {
                    subscriberConnection.Connect();
                    publisherConnection.Connect();

                    TransPublication publication = new TransPublication();
                    publication.Name = _publicationName;
                    publication.DatabaseName = _publicationDbName;

                    publication.ConnectionContext = publisherConnection;

                    // IsExistingObject loads the publication from the publisher, so the Attributes
                    // read below are the ones on the server.
                    if (publication.IsExistingObject)
                    {
                        if ((publication.Attributes & PublicationAttributes.AllowPush) == 0)
                        {
                            publication.Attributes |= PublicationAttributes.AllowPush;
                        }

                        CreateSubscriptionDataBase(subscriberConnection);

                        TransSubscription subscription = new TransSubscription();

                        subscription.ConnectionContext = publisherConnection;

                        subscription.SubscriberName = _subscriberName;
                        // SyncTran is the updating subscriber type that the later
                        // LinkPublicationForUpdateableSubscription step belongs with.
                        subscription.SubscriberType = TransSubscriberType.SyncTran;
                        subscription.PublicationName = _publicationName;
                        subscription.SubscriptionDBName = _subscriptionDbName;
                        subscription.SyncType = SubscriptionSyncType.Automatic;

                        subscription.SubscriberSecurity.WindowsAuthentication = false;
                        subscription.SubscriberSecurity.SqlStandardLogin = _userName;
                        subscription.SubscriberSecurity.SqlStandardPassword = _password;

                        // Agent
                        subscription.CreateSyncAgentByDefault = true;
                        // AutoStart runs the agent job whenever SQL Server Agent starts, so the
                        // agent keeps running instead of following a timed schedule.
                        subscription.AgentSchedule.FrequencyType = ScheduleFrequencyType.AutoStart;
                        subscription.Create();

                        // Remote 
                        ReplicationDatabase subscriptionDB = new ReplicationDatabase(_subscriptionDbName, subscriberConnection);
                        // LoadProperties returns false when the subscription database cannot be
                        // found, and the linking step is then skipped without an error.
                        if (subscriptionDB.LoadProperties())
                        {
                            PublisherConnectionSecurityContext publisherConnection2 =
                                        new PublisherConnectionSecurityContext();
                            publisherConnection2.SecurityMode = ReplicationSecurityMode.SqlStandard;
                            publisherConnection2.SqlStandardLogin = _userName;
                            publisherConnection2.SqlStandardPassword = _password;
                            // Stores the SQL login that the subscriber uses to reach the
                            // publisher, so that changes made at the subscriber can be sent back
                            // under the updating subscription.
                            subscriptionDB.LinkPublicationForUpdateableSubscription(_publisherName, _publicationDbName, _publicationName, _publisherName, publisherConnection2);
                            subscriptionDB.CommitPropertyChanges();
                        }

                    }
                    else
                    {
                        throw new ApplicationException(string.Format("The publication '{0}' does not exist on {1}.", _publicationName, _publisherName));
                    }
                }
                catch (Exception ex)
                {
                    throw new ApplicationException(
                        string.Format("The subscription to {0} could not be created.", _publicationName), ex);
                }
                finally
                {
                    // Disconnect from the Subscriber.
                    subscriberConnection.Disconnect();
                    publisherConnection.Disconnect();
                }
            }

            /// <summary>
            /// Creates a pull subscription, whose agent runs at the subscriber, reporting progress
            /// from 20 to 100. The Connect calls come before the try, so connection failures are
            /// not wrapped in ApplicationException, and nothing is disconnected for them. It first
            /// waits, with cancelling allowed, until the snapshot agent is Succeed or Idle; the
            /// returned status is not used, so the method goes on whatever it is. It then enables
            /// AllowPull, runs a new snapshot and waits for it, recreates the subscription and
            /// registers it at the publisher.
            /// </summary>
            public void CreatePullSubscription(BackgroundWorker worker, DoWorkEventArgs e)
            {
                ServerConnection subscriberConnection = new ServerConnection
                (
                    _subscriberName,
                    _userName,
                    _password
                );
                ServerConnection publisherConnection = new ServerConnection
                (
                    _publisherName,
                    _userName,
                    _password
                );
                subscriberConnection.Connect();
                clsReplicationPublicMethods.ReportProgressAndGetCancel(20, string.Format("به سابسکرایبر ' {0} ' وصل شد", subscriberConnection.TrueName), "", false, worker, e);
                publisherConnection.Connect();
                clsReplicationPublicMethods.ReportProgressAndGetCancel(30, string.Format("به پابلیشر ' {0} ' وصل شد", publisherConnection.TrueName), "", false, worker, e);

                clsReplicationPublicMethods.ReportProgressAndGetCancel(30, "", string.Format("PublisherDeviceName : {0}", _publisherDeviceName), false, worker, e);
                clsReplicationPublicMethods.ReportProgressAndGetCancel(30, "", string.Format("PublicationDbName : {0}", _publicationDbName), false, worker, e);
                clsReplicationPublicMethods.CheckSnapshotStatus(_publisherDeviceName, _publicationDbName, clsMonitor.PublisherJobStatus.Succeed | clsMonitor.PublisherJobStatus.Idle, true, true, worker, e, clsReplicationPublicMethods.GetSqlDataSourceName(Dns.GetHostName()));
                try
                {
                    TransPublication publication = new TransPublication();
                    publication.Name = _publicationName;
                    publication.DatabaseName = _publicationDbName;
                    publication.ConnectionContext = publisherConnection;

                    if (publication.IsExistingObject)
                    {
                        clsReplicationPublicMethods.ReportProgressAndGetCancel(40, string.Format("پابلیکیشن ' {0} ' موجود است", publication.Name), "", false, worker, e);

                        if ((publication.Attributes & PublicationAttributes.AllowPull) == 0)
                        {
                            publication.Attributes |= PublicationAttributes.AllowPull;
                        }

                        clsReplicationPublicMethods.ReportProgressAndGetCancel(50, "ساخت snapshot", "", false, worker, e);

                        // Starts the snapshot agent job, and the following wait passes checkCancel
                        // false, so it cannot be cancelled. It blocks until the snapshot agent
                        // status is Succeed or Idle.
                        publication.StartSnapshotGenerationAgentJob();
                        clsReplicationPublicMethods.CheckSnapshotStatus(_publisherDeviceName, _publicationDbName, clsMonitor.PublisherJobStatus.Succeed | clsMonitor.PublisherJobStatus.Idle, false, true, worker, e, clsReplicationPublicMethods.GetSqlDataSourceName(Dns.GetHostName()));
                        clsReplicationPublicMethods.ReportProgressAndGetCancel(70, "snapshot ساخته شد", "", false, worker, e);

                        TransPullSubscription subscription = new TransPullSubscription();
                        subscription.ConnectionContext = subscriberConnection;
                        subscription.SubscriberType = TransSubscriberType.SyncTran;
                        subscription.PublisherName = _publisherName;
                        subscription.PublicationName = _publicationName;
                        subscription.PublicationDBName = _publicationDbName;
                        subscription.DatabaseName = _subscriptionDbName;

                        subscription.SubscriberSecurity.WindowsAuthentication = false;
                        subscription.SubscriberSecurity.SqlStandardLogin = _userName;
                        subscription.SubscriberSecurity.SqlStandardPassword = _password;

                        subscription.PublisherSecurity.SecurityMode = ReplicationSecurityMode.SqlStandard;
                        subscription.PublisherSecurity.SqlStandardLogin = _userName;
                        subscription.PublisherSecurity.SqlStandardPassword = _password;
                        subscription.PublisherSecurity.Update();

                        subscription.DistributorSecurity.WindowsAuthentication = false;
                        subscription.DistributorSecurity.SqlStandardLogin = _userName;
                        subscription.DistributorSecurity.SqlStandardPassword = _password;
                        subscription.DistributorSecurity.Update();

                        // A pull subscription already defined for the same publisher, publication
                        // and database is removed first, so Create always starts from a fresh
                        // definition.
                        if (subscription.IsExistingObject)
                        {
                            subscription.Remove();
                        }

                        // Agent
                        subscription.CreateSyncAgentByDefault = true;
                        subscription.AgentSchedule.FrequencyType = ScheduleFrequencyType.AutoStart;
                        subscription.Create();
                        clsReplicationPublicMethods.ReportProgressAndGetCancel(90, string.Format("سابسکریپشن ' {0} ' ایجاد شد", subscription.Name), "", false, worker, e);

                        // A pull subscription must also be known at the publisher. The publisher's
                        // subscription list is searched for this subscriber and database, ignoring
                        // case, and MakePullSubscriptionWellKnown registers it only when no entry
                        // is found, so a repeated call does not register it twice.
                        bool exists = false;
                        foreach (TransSubscription item in publication.EnumSubscriptions())
                        {
                            if
                            (
                                item.SubscriberName.ToLower() == _subscriberName.ToLower()
                                && item.SubscriptionDBName.ToLower() == _subscriptionDbName.ToLower()
                            )
                            {
                                exists = true;
                            }
                        }
                        if (!exists)
                        {
                            publication.MakePullSubscriptionWellKnown(_subscriberName, _subscriptionDbName, SubscriptionSyncType.Automatic, TransSubscriberType.SyncTran);
                            // The report at 100 percent is sent only when a registration is made.
                            clsReplicationPublicMethods.ReportProgressAndGetCancel(100, string.Format("سابسکریپشن ' {0} ' رجیستر شد", subscription.Name), "", false, worker, e);
                        }
                    }
                    else
                    {
                        throw new ApplicationException
                        (
                            string.Format("The publication '{0}' does not exist on {1}.",
                            _publicationName,
                            _publisherName)
                        );
                    }
                }
                catch (Exception ex)
                {
                    throw new ApplicationException
                    (
                        string.Format("The subscription to {0} could not be created.",
                        _publicationName),
                        ex
                    );
                }
                finally
                {
                    subscriberConnection.Disconnect();
                    publisherConnection.Disconnect();
                }
            }

            /// <summary>
            /// Creates the subscription database with server defaults on the subscriber if no
            /// database of that name exists. Calling it again makes no change.
            /// </summary>
            public void CreateSubscriptionDataBase(ServerConnection subscriberConnection)
            {
                Microsoft.SqlServer.Management.Smo.Server server = new Microsoft.SqlServer.Management.Smo.Server(subscriberConnection);
                if (!server.Databases.Contains(_subscriptionDbName))
                {
                    Database subscriptionDB = new Database(server, _subscriptionDbName);
                    subscriptionDB.Create();
                }
                Microsoft.SqlServer.Management.Smo.Database subscriptionDB2 = server.Databases[_subscriptionDbName];
            }

            /// <summary>
            /// Marks the push subscription at the publisher for reinitialization, so a new snapshot
            /// is applied on the agent's next run. If the publication does not exist, nothing
            /// happens and no error is raised. If this subscriber and database have no
            /// subscription, the indexer gives null and the resulting exception is wrapped in
            /// ApplicationException.
            /// </summary>
            public void ReinitializeSubscription()
            {
                ServerConnection publicationConnection = new ServerConnection
                (
                    _publisherName,
                    _userName,
                    _password
                );
                try
                {
                    publicationConnection.Connect();
                    TransPublication publication = new TransPublication();
                    publication.Name = _publicationName;
                    publication.DatabaseName = _publicationDbName;
                    publication.ConnectionContext = publicationConnection;
                    if (publication.IsExistingObject)
                        publication.TransSubscriptions[_subscriberName, _subscriptionDbName].Reinitialize();
                }
                catch (Exception ex)
                {
                    throw new ApplicationException(
                        string.Format("Failed to reinitialize subscription for {0} database .", _subscriptionDbName), ex);
                }
                finally
                {
                    publicationConnection.Disconnect();
                }
            }

            /// <summary>
            /// Starts the existing agent job of the pull subscription on the subscriber and returns
            /// without waiting for synchronization to finish. A missing subscription or agent job
            /// raises the "does not exist" exception, and the catch below wraps that in a general
            /// ApplicationException.
            /// </summary>
            public void SynchronizeSubscriptionWithJob()
            {
                // Specify the Subscriber
                ServerConnection subscriberConnection = new ServerConnection
                (
                    this._subscriberName,
                    _userName,
                    _password
                );

                try
                {
                    subscriberConnection.Connect();

                    TransPullSubscription subscription = new TransPullSubscription();
                    subscription.ConnectionContext = subscriberConnection;
                    subscription.DatabaseName = _subscriptionDbName;
                    subscription.PublisherName = _publisherName;
                    subscription.PublicationDBName = _publicationDbName;
                    subscription.PublicationName = _publicationName;

                    // Make sure we have the agent information
                    if (subscription.LoadProperties() && subscription.AgentJobId != null)
                    {
                        // This will start the job created by the wizard before.
                        subscription.SynchronizeWithJob();
                    }
                    else
                    {
                        throw new ApplicationException(string.Format(
                            "A subscription to '{0}' does not exists on {1}",
                            _publicationName, _subscriberName));
                    }
                }
                catch (Exception ex)
                { // Could not synchronize the subscription
                    throw new ApplicationException("The subscription could not be synchronized.", ex);
                }
                finally
                {
                    // Disconnect from the Subscriber.
                    subscriberConnection.Disconnect();
                }
            }

            /// <summary>
            /// Removes from the publisher every push subscription of this publication whose
            /// subscriber and database match, ignoring case. The running distribution agent job is
            /// stopped first. If the publication does not exist, the method returns without
            /// changes. Errors, including those raised while stopping the agent, are wrapped in
            /// ApplicationException.
            /// </summary>
            public void RemovePushSubscription()
            {
                // Specify the Publisher.
                ServerConnection publisherConnection = new ServerConnection
                (
                    this._publisherName,
                    _userName,
                    _password
                );

                try
                {
                    publisherConnection.Connect();

                    TransPublication publication = new TransPublication();
                    publication.Name = _publicationName;
                    publication.DatabaseName = _publicationDbName;
                    publication.ConnectionContext = publisherConnection;

                    if (publication.IsExistingObject)
                    {
                        // stop the synchronizer
                        StopSynchronizer();

                        foreach (TransSubscription subscription in publication.TransSubscriptions)
                        {
                            if (string.Equals(subscription.SubscriptionDBName, _subscriptionDbName, StringComparison.OrdinalIgnoreCase)
                                && string.Equals(subscription.SubscriberName, _subscriberName, StringComparison.OrdinalIgnoreCase))
                            {
                                subscription.Remove();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw new ApplicationException(
                        string.Format("Failed to remove subscription at {0} .", _subscriptionDbName), ex);
                }
                finally // Disconnect from the Publisher.
                {
                    publisherConnection.Disconnect();
                }
            }

            /// <summary>
            /// Removes a pull subscription in reverse order of creation. It removes the
            /// subscription at the subscriber, drops the certificate logins made for it there, and
            /// then removes its registration at the publisher. Nothing is changed unless both the
            /// publication and the subscriber-side subscription exist and the publication's
            /// properties load. Exceptions are rethrown unwrapped after the connections close, so a
            /// normal return is always true.
            /// </summary>
            public bool RemovePullSubscription(BackgroundWorker worker, DoWorkEventArgs e)
            {
                bool result = true;
                ServerConnection publisherConnection = new ServerConnection
                (
                    this._publisherName,
                    _userName,
                    _password
                );

                ServerConnection subscriberConnection = new ServerConnection
                (
                    this._subscriberName,
                    _userName,
                    _password
                );

                try
                {
                    // Connect to the Publisher
                    publisherConnection.Connect();
                    clsReplicationPublicMethods.ReportProgressAndGetCancel(10, string.Format("به پابلیشر ' {0} ' وصل شد", publisherConnection.TrueName), "", false, worker, e);

                    subscriberConnection.Connect();
                    clsReplicationPublicMethods.ReportProgressAndGetCancel(30, string.Format("به سابسکرایبر ' {0} ' وصل شد", subscriberConnection.TrueName), "", false, worker, e);

                    TransPublication publication = new TransPublication();
                    publication.Name = _publicationName;
                    publication.DatabaseName = _publicationDbName;
                    publication.ConnectionContext = publisherConnection;

                    if (publication.IsExistingObject)
                    {
                        clsReplicationPublicMethods.ReportProgressAndGetCancel(50, string.Format("پابلیکیشن ' {0} ' موجود است", publication.Name), "", false, worker, e);

                        TransPullSubscription subscription = new TransPullSubscription();
                        subscription.ConnectionContext = subscriberConnection;
                        subscription.PublisherName = _publisherName;
                        subscription.PublicationName = _publicationName;
                        subscription.PublicationDBName = _publicationDbName;
                        subscription.DatabaseName = _subscriptionDbName;

                        if (subscription.IsExistingObject)
                        {
                            clsReplicationPublicMethods.ReportProgressAndGetCancel(70, string.Format("سابسکریپشن ' {0} ' موجود است", subscription.Name), "", false, worker, e);
                            if (publication.LoadProperties())
                            {
                                try
                                {
                                    // Stopping the agent is best effort, since it may not be
                                    // running; any failure here is ignored so that the removal can
                                    // go ahead.
                                    subscription.SynchronizationAgent.Abort();
                                }
                                catch (Exception)
                                { }
                                subscription.Remove();
                                // Drops the subscriber logins whose names start with the
                                // certificate-login prefix plus the database name. Example:
                                // database "Sales" gives the prefix
                                // "REPLCERTLOGIN_REPLCERT_Sales".
                                clsReplicationPublicMethods.DeleteLogins(subscriberConnection, string.Concat(@"REPLCERTLOGIN_REPLCERT_", _subscriptionDbName));
                                clsReplicationPublicMethods.ReportProgressAndGetCancel(90, string.Format("سابسکریپشن ' {0} ' در سمت سابسکرایبر حذف شد", subscription.Name), "", false, worker, e);
                                foreach (TransSubscription item1 in publication.EnumSubscriptions())
                                {
                                    if
                                    (
                                        item1.SubscriberName.ToLower() == this._subscriberName.ToLower()
                                        && item1.SubscriptionDBName.ToLower() == _subscriptionDbName.ToLower()
                                    )
                                    {
                                        // Runs once for each matching entry in the publisher's
                                        // list, comparing names without case, and removes this
                                        // subscriber and database's pull registration at the
                                        // publisher.
                                        publication.RemovePullSubscription(this._subscriberName, _subscriptionDbName);
                                        clsReplicationPublicMethods.ReportProgressAndGetCancel(100, string.Format("سابسکریپشن ' {0} ' در سمت پابلیشر حذف شد", subscription.Name), "", false, worker, e);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (NullReferenceException ex)
                {
                    result = false;
                    throw ex;
                }
                catch (Exception ex)
                {
                    result = false;
                    throw ex;
                }
                finally
                {
                    subscriberConnection.Disconnect();
                    publisherConnection.Disconnect();
                }
                return result;
            }

            /// <summary>
            /// Stops the distribution agent job of this push subscription if it is running. The
            /// subscription is looked up in the _distributionDbName database, and its
            /// DistributionAgent property gives the name of the SQL Server Agent job on the
            /// publisher. If the lookup fails, the job is not found, or the job is not executing,
            /// nothing is stopped.
            /// </summary>
            public void StopSynchronizer()
            {
                // The distribution agent of a push subscription runs as a job at the distributor,
                // which is installed on the publisher.
                ServerConnection connection = new ServerConnection(_publisherName, _userName, _password);
                connection.Connect();

                Microsoft.SqlServer.Management.Smo.Server srv =
                        new Microsoft.SqlServer.Management.Smo.Server(connection);
                DistributionSubscription subscription =
                    new DistributionSubscription
                    (
                        _distributionDbName,
                        _publisherName,
                        _publicationDbName,
                        _publicationName,
                        _subscriberName,
                        _subscriptionDbName,
                        connection
                    );
                // LoadProperties returns false when the distribution database has no such
                // subscription, and then no job lookup is made. An unknown job name gives null
                // from the Jobs indexer.
                Job job = subscription.LoadProperties() ? srv.JobServer.Jobs[subscription.DistributionAgent] : null;
                if (job != null && job.CurrentRunStatus == JobExecutionStatus.Executing)
                {
                    job.Stop();
                }
            }

            /// <summary>
            /// Reports whether the named database on the subscriber has pull subscriptions. Names
            /// are compared with ==, so case must match exactly, and the first match decides. A
            /// name not found among the replication databases gives false.
            /// </summary>
            public bool IsSubscriberDataBase(string dataBaseName)
            {
                bool result = false;
                ServerConnection subscriberConnection = new ServerConnection(_subscriberName, _userName, _password);
                subscriberConnection.Connect();
                ReplicationServer replicationServer = new ReplicationServer(subscriberConnection);
                ReplicationDatabaseCollection publications = replicationServer.ReplicationDatabases;
                foreach (ReplicationDatabase item in publications)
                {
                    if (item.Name == dataBaseName)
                    {
                        result = item.HasPullSubscriptions;
                        break;
                    }
                }
                subscriberConnection.Disconnect();
                return result;
            }

            #endregion
        }
    }
}
