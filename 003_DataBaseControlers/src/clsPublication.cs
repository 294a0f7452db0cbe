/*
 * Builds and tears down a transactional publication for one database on the publisher instance,
 * using Replication Management Objects and SMO. Names are fixed in the constructor, and each
 * method opens its own ServerConnection with the shared SQL login. CreateReplicationOnPublisher
 * calls IsPublisherDataBase, CreatePublication, CreateArticles and then GeneratingInitialSnapshot
 * in that order, since articles need the publication and the snapshot needs articles.
 * RemoveAllSubscriptions first uses clsMonitor to wait until the log reader is quiet. It then
 * drops subscriptions, optionally removes the publication and its agent jobs through
 * StopLogReader, and finally disables transactional publishing on the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Replication;
using System.ComponentModel;
using System.Data;
using Microsoft.SqlServer.Management.Smo.Agent;
using Utilities;

namespace DataBaseControlers
{
    partial class clsReplication
    {
        /// <summary>
        /// Nested in clsReplication, so it uses the shared static user name, password, snapshot
        /// folder name, distribution database name and publication name suffix.
        /// </summary>
        public class clsPublication
        {
            #region Public Fields

            private string _publicationDbName;
            private string _publisherDeviceName;
            private string _publisherName;
            private string _publicationName;

            #endregion

            #region Constructor

            /// <summary>
            /// Example: clsPublication("Sales") resolves the device from
            /// clsPublicUtilityVariable.serverIPOnline. The publisher name becomes that device, a
            /// backslash and the fixed instance name, and the publication name becomes
            /// "Sales_Publication". Nothing connects here.
            /// </summary>
            public clsPublication(string publicationDbName, string publisherDeviceName = null)
            {
                _publicationDbName = publicationDbName;
                if (string.IsNullOrEmpty(publisherDeviceName))
                {
                    _publisherDeviceName = clsReplicationPublicMethods.GetHostName(clsPublicUtilityVariable.serverIPOnline);
                }
                else
                { _publisherDeviceName = publisherDeviceName; }
                _publisherName = string.Format(@"{0}\FennotroDB", _publisherDeviceName);
                _publicationName = _publicationDbName + _publicationNameSuffix;
            }

            #endregion

            #region Public Methods

            /// <summary>
            /// Opens a connection and asks RMO whether a transactional publication with this name
            /// exists in this database; connection errors propagate to the caller.
            /// </summary>
            public bool IsPublicationExist()
            {
                ServerConnection publicationConnection = new ServerConnection(_publisherName, _userName, _password);
                publicationConnection.Connect();
                TransPublication publication = new TransPublication(_publicationName, _publicationDbName, publicationConnection);
                return publication.IsExistingObject;
            }

            /// <summary>
            /// Every failure inside the try, including the missing-database exception thrown below,
            /// is rewrapped as "could not be created" with the original as the inner exception, and
            /// the finally disconnects in all cases. If the publication already exists, nothing
            /// about it changes, because the settings assigned below only reach the server through
            /// Create.
            /// </summary>
            public void CreatePublication(int percent, BackgroundWorker worker, DoWorkEventArgs e)
            {
                // Connect to the Distributor.
                ServerConnection publicationConnection =
                    new ServerConnection(_publisherName, _userName, _password);

                try
                {
                    // Connect to the Publisher.
                    publicationConnection.Connect();
                    clsReplicationPublicMethods.ReportProgressAndGetCancel(percent, "", string.Format("به پابلیشر ' {0} ' وصل شد", publicationConnection.TrueName), false, worker, e);

                    // Set the required properties for the publication database.
                    ReplicationDatabase publicationDB =
                        new ReplicationDatabase(_publicationDbName, publicationConnection);

                    // Enable transactional publishing
                    if (publicationDB.LoadProperties())
                    {
                        clsReplicationPublicMethods.ReportProgressAndGetCancel(percent, "", string.Format("دیتابیس ' {0} ' بعنوان پابلیشر موجود است", publicationDB.Name), false, worker, e);
                        // Transactional publishing must be enabled on the database before a
                        // transactional publication can be created in it.
                        if (!publicationDB.EnabledTransPublishing)
                        {
                            publicationDB.EnabledTransPublishing = true;
                        }

                        // Check for LogReader agent.
                        if (!publicationDB.LogReaderAgentExists)
                        {
                            // Create the Log Reader Agent job.
                            publicationDB.LogReaderAgentPublisherSecurity.WindowsAuthentication = false;
                            // The log reader agent connects to the publisher with the SQL login
                            // and password rather than Windows authentication. These are set
                            // before the job is created so the job takes them.
                            publicationDB.LogReaderAgentPublisherSecurity.SqlStandardLogin = _userName;
                            publicationDB.LogReaderAgentPublisherSecurity.SqlStandardPassword = _password;
                            publicationDB.CreateLogReaderAgent();
                        }

                        // Check for Queue Reader agent.
                        if (!publicationDB.QueueReaderAgentExists)
                        {
                            // Create the Queue Reader Agent job.
                            publicationDB.CreateQueueReaderAgent();
                        }
                    }
                    else
                    {
                        // Formats the ReplicationDatabase object itself. The outer catch catches
                        // this throw and wraps it again.
                        throw new ApplicationException(string.Format
                        (
                            "The {0} database does not exist at {1}.",
                            publicationDB,
                            this._publisherName
                        ));
                    }

                    // Enable pull subscriptions.
                    TransPublication publication = new TransPublication();
                    // ConnectionContext is assigned before the other properties and before
                    // IsExistingObject, which needs a connection to query the server.
                    publication.ConnectionContext = publicationConnection;
                    publication.Name = _publicationName;
                    publication.DatabaseName = _publicationDbName;
                    // ConcurrentNative takes the snapshot in native bulk-copy format without
                    // holding table locks for the whole snapshot.
                    publication.SnapshotMethod = InitialSyncType.ConcurrentNative;
                    // A UNC path such as \\HOST\repldata. CreateSnapshotFolder creates that share
                    // and the publisher's WorkingDirectory uses it, so snapshot files land in that
                    // folder.
                    publication.AltSnapshotFolder = string.Format(@"\\{0}\{1}", _publisherDeviceName, clsReplication._snapshotFolderName);
                    publication.Type = PublicationType.Transactional;
                    publication.ConflictPolicy = ConflictPolicyOption.PubWins;

                    publication.Status = State.Active;

                    // Enable the transactional and pull subscription options.
                    publication.Attributes |= PublicationAttributes.AllowPull;
                    // Attributes is a flag set, so each |= adds one option; OR-ing AllowSyncTran a
                    // second time leaves the value unchanged.
                    publication.Attributes |= PublicationAttributes.AllowPush;
                    publication.Attributes |= PublicationAttributes.AllowSyncTran;
                    publication.Attributes |= PublicationAttributes.ImmediateSync;
                    publication.Attributes |= PublicationAttributes.AllowAnonymous;
                    publication.Attributes |= PublicationAttributes.AllowSyncTran;
                    publication.Attributes |= PublicationAttributes.AllowInitializeFromBackup;
                    publication.Attributes |= PublicationAttributes.IndependentAgent;

                    // Set the snapshot schedule
                    publication.SnapshotSchedule.FrequencyType = ScheduleFrequencyType.OneTime;
                    // Together with the OneTime frequency set just above, the zeroed and Unused
                    // intervals give the snapshot agent job no recurring run. In this document
                    // GeneratingInitialSnapshot makes the initial snapshot.
                    publication.SnapshotSchedule.FrequencyInterval = 0;
                    publication.SnapshotSchedule.FrequencyRelativeInterval = ScheduleRelativeIntervals.Unused;
                    publication.SnapshotSchedule.FrequencySubDay = ScheduleFrequencySubDay.Unused;
                    publication.SnapshotSchedule.FrequencySubDayInterval = 0;

                    // The snapshot agent also uses SQL authentication with the shared login.
                    publication.SnapshotGenerationAgentPublisherSecurity.WindowsAuthentication = false;
                    publication.SnapshotGenerationAgentPublisherSecurity.SqlStandardLogin = _userName;
                    publication.SnapshotGenerationAgentPublisherSecurity.SqlStandardPassword = _password;

                    // Check if this publication already exists.
                    if (!publication.IsExistingObject)
                    {
                        // Reached only for a new publication. Create runs here, and the snapshot
                        // agent job is created right after it, only in this case.
                        clsReplicationPublicMethods.ReportProgressAndGetCancel(percent, "", string.Format("پابلیکیشن ' {0} ' موجود نیست", publication.Name), false, worker, e);
                        // Create the transactional publication.
                        publication.Create();
                        clsReplicationPublicMethods.ReportProgressAndGetCancel(percent, "", string.Format("پابلیکیشن ' {0} ' ایجاد شد", publication.Name), false, worker, e);
                        // Create a job agent for the Snapshot Agent.
                        publication.CreateSnapshotAgent();
                    }
                }
                catch (Exception ex)
                {
                    throw new ApplicationException(
                        string.Format("The publication {0} could not be created.", _publicationName), ex);
                }
                finally
                {
                    // Disconnect from the Publisher.
                    publicationConnection.Disconnect();
                }
            }


            /// <summary>
            /// Returns true only when this call created at least one new article. If every eligible
            /// article already exists, or no table qualifies, it returns false and
            /// CreateReplicationOnPublisher skips the snapshot. Eligible tables are gathered first,
            /// then each becomes a log-based article in the same publication.
            /// </summary>
            public bool CreateArticles(int percent, BackgroundWorker worker, DoWorkEventArgs e)
            {
                bool result = false;
                ServerConnection publicationConnection =
                    new ServerConnection(_publisherName, _userName, _password);

                // Set the references to the publication database.
                Microsoft.SqlServer.Management.Smo.Server srv =
                new Microsoft.SqlServer.Management.Smo.Server(publicationConnection);
                // Prefetches IsSystemObject for all tables in one query, so the filter below does
                // not load each table separately.
                srv.SetDefaultInitFields(typeof(Table), "IsSystemObject");
                Database db = srv.Databases[_publicationDbName];
                // Maps a table name to (schema, has identity column). It is keyed by name alone,
                // so two tables with the same name in different schemas make Add throw
                // ArgumentException.
                Dictionary<string, KeyValuePair<string, bool>> tables = new Dictionary<string, KeyValuePair<string, bool>>();

                foreach (Table item in db.Tables)
                {
                    // Skips a table named cnf in any letter case, system tables, and tables
                    // without a primary key, since transactional articles require one.
                    if (!item.Name.ToLower().Equals("cnf")
                        && !item.IsSystemObject
                        && item.Indexes.Cast<Microsoft.SqlServer.Management.Smo.Index>().Where(w => w.IndexKeyType == IndexKeyType.DriPrimaryKey).Count() > 0)
                    {
                        bool IdentityColumn = false;
                        // Stops at the first identity column; one is enough to switch on identity
                        // range handling below.
                        foreach (Microsoft.SqlServer.Management.Smo.Column column in item.Columns)
                        {
                            if (column.Identity)
                            {
                                IdentityColumn = true;
                                break;
                            }
                        }
                        tables.Add(item.Name, new KeyValuePair<string, bool>(item.Schema, IdentityColumn));
                    }
                }

                foreach (var tableProperties in tables)
                {
                    string tableName = tableProperties.Key;
                    string tableSchema = tableProperties.Value.Key;
                    try
                    {
                        TransArticle article = new TransArticle();
                        article.ConnectionContext = publicationConnection;
                        article.Name = tableName;
                        article.DatabaseName = _publicationDbName;
                        article.SourceObjectName = tableName;
                        article.SourceObjectOwner = tableSchema;
                        article.PublicationName = _publicationName;
                        article.Type = ArticleOptions.LogBased;
                        // For tables with an identity column, ranges are handed out automatically.
                        // The publisher gets 10000 values and each subscriber 1000, and a new
                        // range is assigned when 80 percent is used, for example after 800 of a
                        // subscriber's 1000 values.
                        if (tableProperties.Value.Value)
                        {
                            article.IdentityRangeManagementOption = IdentityRangeManagementOption.Auto;
                            article.PublisherIdentityRangeSize = 10000;
                            article.SubscriberIdentityRangeSize = 1000;
                            article.IdentityRangeThreshold = 80;
                        }
                        // Schema options are OR-ed flags that decide what the snapshot scripts on
                        // the subscriber: table schema, keys, defaults, checks, indexes,
                        // collation, identity, triggers, extended properties and more. Foreign-key
                        // and check constraints are marked NOT FOR REPLICATION.
                        article.SchemaOption |= CreationScriptOptions.Schema;
                        article.SchemaOption |= CreationScriptOptions.MarkReplicatedForeignKeyConstraintsAsNotForReplication;
                        article.SchemaOption |= CreationScriptOptions.MarkReplicatedCheckConstraintsAsNotForReplication;
                        article.SchemaOption |= CreationScriptOptions.DriUniqueKeys;
                        article.SchemaOption |= CreationScriptOptions.Collation;
                        article.SchemaOption |= CreationScriptOptions.DriDefaults;
                        article.SchemaOption |= CreationScriptOptions.DriChecks;
                        article.SchemaOption |= CreationScriptOptions.DriPrimaryKey;
                        article.SchemaOption |= CreationScriptOptions.NonClusteredIndexes;
                        article.SchemaOption |= CreationScriptOptions.ClusteredIndexes;
                        article.SchemaOption |= CreationScriptOptions.KeepTimestamp;
                        article.SchemaOption |= CreationScriptOptions.Identity;
                        article.SchemaOption |= CreationScriptOptions.CustomProcedures;
                        article.SchemaOption |= CreationScriptOptions.PrimaryObject;
                        article.SchemaOption |= CreationScriptOptions.UserTriggers;
                        article.SchemaOption |= CreationScriptOptions.DriForeignKeys;
                        article.SchemaOption |= CreationScriptOptions.ExtendedProperties;
                        article.SchemaOption |= CreationScriptOptions.PartitionSchemeIndex;
                        article.SchemaOption |= CreationScriptOptions.ScriptAlterTable;

                        // An existing article is reported and left as it is; the options above are
                        // not applied to it.
                        if (!article.IsExistingObject)
                        {
                            article.Create();
                            clsReplicationPublicMethods.ReportProgressAndGetCancel(percent, "", string.Format("' {0} ' ایجاد شد", article.Name), false, worker, e);
                            result = true;
                        }
                        else
                        {
                            clsReplicationPublicMethods.ReportProgressAndGetCancel(percent, "", string.Format("' {0} ' موجود است", article.Name), false, worker, e);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The throw stops the loop, so tables after the failing one are not tried
                        // and the articles already created stay. The false assignment never
                        // reaches the caller.
                        result = false;
                        throw new ApplicationException("The article could not be created.", ex);
                    }
                }
                publicationConnection.Disconnect();
                return result;
            }

            /// <summary>
            /// Runs the snapshot agent in this process and returns when it finishes. Distributor
            /// and publisher are both set to the publisher instance, with SQL authentication. Any
            /// failure is rethrown, wrapped with the publication name.
            /// </summary>
            public void GeneratingInitialSnapshot()
            {
                // Generate the snapshot for all Subscribers.
                try
                {
                    var snapshotAgent = new SnapshotGenerationAgent
                    {
                        Distributor = _publisherName,
                        DistributorSecurityMode = SecurityMode.Standard,
                        DistributorLogin = _userName,
                        DistributorPassword = _password,
                        Publisher = _publisherName,
                        PublisherSecurityMode = SecurityMode.Standard,
                        PublisherLogin = _userName,
                        PublisherPassword = _password,
                        Publication = _publicationName,
                        PublisherDatabase = _publicationDbName,
                        ReplicationType = ReplicationType.Transactional
                    };
                    snapshotAgent.GenerateSnapshot();
                }
                catch (Exception ex)
                {
                    throw new ApplicationException(string.Format("A snapshot could not be generated for the {0} publication.", _publicationName), ex);
                }
            }

            /// <summary>
            /// Does nothing if the publication is missing. Otherwise it marks every subscription
            /// for reinitialization, passing true so the current snapshot is invalidated and a new
            /// one is required.
            /// </summary>
            public void ReinitializeAllSubscriptions()
            {
                ServerConnection publicationConnection = new ServerConnection(_publisherName, _userName, _password);
                try
                {
                    publicationConnection.Connect();
                    TransPublication publication = new TransPublication();
                    publication.Name = _publicationName;
                    publication.DatabaseName = _publicationDbName;
                    publication.ConnectionContext = publicationConnection;
                    if (publication.IsExistingObject)
                        publication.ReinitializeAllSubscriptions(true);
                }
                catch (Exception ex)
                {
                    throw new ApplicationException(
                        string.Format("Failed to reinitialize all {0} subscriptions .", _publicationName), ex);
                }
            }

            /// <summary>
            /// For each given pair, scans the publication's existing subscriptions and registers a
            /// pull subscription only when none has the same subscriber name and database name.
            /// Example: given (A, Db1) and (B, Db2), with only (A, Db1) registered, it adds just
            /// (B, Db2). An empty list or a missing publication changes nothing.
            /// </summary>
            public void RegisterPullSubscriptions(List<SubscriptionProperties> subscriptionsProperties)
            {
                ServerConnection publicationConnection = new ServerConnection(_publisherName, _userName, _password);
                publicationConnection.Connect();
                TransPublication publication = new TransPublication();
                publication.Name = _publicationName;
                publication.DatabaseName = _publicationDbName;
                publication.ConnectionContext = publicationConnection;
                if (publication.IsExistingObject)
                {
                    bool exists = false;
                    foreach (var subscriptionProperties in subscriptionsProperties)
                    {
                        // Reset for each pair so that a match for an earlier pair does not
                        // suppress registering a later one.
                        exists = false;
                        foreach (TransSubscription subscription in publication.EnumSubscriptions())
                        {
                            if
                            (
                                subscription.SubscriberName == subscriptionProperties.Name
                                && subscription.SubscriptionDBName == subscriptionProperties.DbName
                            )
                            {
                                exists = true;
                            }
                        }
                        if (!exists)
                        {
                            // Registered with automatic synchronization and the SyncTran
                            // subscriber type, matching the AllowSyncTran attribute set in
                            // CreatePublication.
                            publication.MakePullSubscriptionWellKnown(subscriptionProperties.Name, subscriptionProperties.DbName, SubscriptionSyncType.Automatic, TransSubscriberType.SyncTran);
                        }
                    }
                }
            }

            /// <summary>
            /// Returns Canceled if the user cancels while waiting, Removed when the publication
            /// existed and NotExist when it did not; other failures in the removal phase throw.
            /// When subscriptionsProperties is given, each removed subscription is appended to it,
            /// in the form RegisterPullSubscriptions accepts.
            /// </summary>
            public ReturnStatus RemoveAllSubscriptions(bool removePublication, BackgroundWorker worker, DoWorkEventArgs e, List<SubscriptionProperties> subscriptionsProperties = null)
            {
                ReturnStatus resultTemp = ReturnStatus.Removed;
                clsReplicationPublicMethods.ReportProgressAndGetCancel(0, "بررسی وضعیت subscriber ها", "", false, worker, e);
                clsMonitor clsConnection = new clsMonitor(worker, e, _publicationDbName, _publisherDeviceName);
                // Waits while any log reader row is Inprogress, Retry or Start. If the monitor
                // could not be set up, GetLogReaderInformation returns an empty list and no wait
                // happens.
                if (clsConnection.GetLogReaderInformation().Any(a => (a.Status == clsMonitor.PublisherJobStatus.Inprogress) || (a.Status == clsMonitor.PublisherJobStatus.Retry) || (a.Status == clsMonitor.PublisherJobStatus.Start)))
                {
                    // A true result from ReportProgressAndGetCancel ends the method at once with
                    // Canceled, before anything is removed.
                    if (clsReplicationPublicMethods.ReportProgressAndGetCancel(0, "", "در حال انتقال اطلاعات ...", true, worker, e, ReplicationBackgroundWorkerProperties.ProgressBarStyle.Marquee))
                    {
                        return ReturnStatus.Canceled;
                    }
                    // Polls every 5 seconds with a marquee progress bar, checking for cancel
                    // before each new status query.
                    do
                    {
                        System.Threading.Thread.Sleep(5000);
                        if (clsReplicationPublicMethods.ReportProgressAndGetCancel(0, "", "", true, worker, e, ReplicationBackgroundWorkerProperties.ProgressBarStyle.Marquee))
                        {
                            return ReturnStatus.Canceled;
                        }
                    } while (clsConnection.GetLogReaderInformation().Any(a => (a.Status == clsMonitor.PublisherJobStatus.Inprogress) || (a.Status == clsMonitor.PublisherJobStatus.Retry) || (a.Status == clsMonitor.PublisherJobStatus.Start)));
                }
                clsReplicationPublicMethods.ReportProgressAndGetCancel(100, "", "", false, worker, e);

                ServerConnection publicationConnection = new ServerConnection(_publisherName, _userName, _password);
                try
                {
                    publicationConnection.Connect();
                    clsReplicationPublicMethods.ReportProgressAndGetCancel(10, string.Format("به سرور ' {0} ' متصل شد", publicationConnection.TrueName), "", false, worker, e);

                    TransPublication publication = new TransPublication();
                    publication.Name = _publicationName;
                    publication.DatabaseName = _publicationDbName;
                    publication.ConnectionContext = publicationConnection;

                    if (publication.IsExistingObject)
                    {
                        clsReplicationPublicMethods.ReportProgressAndGetCancel(40, string.Format("پابلیشر ' {0} ' موجود است", publication.Name), "", false, worker, e);
                        // RemovePullSubscription is called once for each subscription found, by
                        // subscriber name and database name.
                        foreach (TransSubscription subscription in publication.EnumSubscriptions())
                        {
                            if (subscriptionsProperties != null)
                            {
                                // Appending happens before removal, so a removal that then fails
                                // still leaves the pair in the caller's list.
                                subscriptionsProperties.Add(new SubscriptionProperties(subscription.SubscriberName, subscription.SubscriptionDBName));
                            }
                            publication.RemovePullSubscription(subscription.SubscriberName, subscription.SubscriptionDBName);
                            clsReplicationPublicMethods.ReportProgressAndGetCancel(60, string.Format("سابسکرایبر ' {0} ' حذف شد", subscription.SubscriberName), "", false, worker, e);
                        }

                        if (removePublication)
                        {
                            // StopLogReader stops and drops the agent jobs before Remove. If
                            // either call throws, Remove(true) retries with the force argument
                            // set.
                            try
                            {
                                StopLogReader();
                                publication.Remove();
                            }
                            catch
                            {
                                publication.Remove(true);
                            }
                            clsReplicationPublicMethods.ReportProgressAndGetCancel(80, string.Format("پابلیشر ' {0} ' حذف شد", publication.Name), "", false, worker, e);
                        }
                    }
                    else
                    {
                        // When the expected publication name is missing, finds the replication
                        // database with this name and removes every transactional publication in
                        // it, whatever its name, using the same stop-then-force fallback. The
                        // result becomes NotExist even if some publications were removed.
                        ReplicationServer replicationServer = new ReplicationServer(publicationConnection);
                        ReplicationDatabaseCollection publications = replicationServer.ReplicationDatabases;
                        foreach (ReplicationDatabase item in publications)
                        {
                            if (item.Name == _publicationDbName)
                            {
                                foreach (TransPublication itemPublication in item.TransPublications)
                                {
                                    publication = new TransPublication();
                                    publication.Name = itemPublication.Name;
                                    publication.DatabaseName = _publicationDbName;
                                    publication.ConnectionContext = publicationConnection;
                                    if (publication.IsExistingObject)
                                    {
                                        try
                                        {
                                            StopLogReader();
                                            publication.Remove();
                                        }
                                        catch
                                        {
                                            publication.Remove(true);
                                        }

                                    }
                                }
                                // Database names are unique on the server, so the search stops
                                // after the first match.
                                break;
                            }
                        }
                        resultTemp = ReturnStatus.NotExist;
                    }
                }
                catch (Exception ex)
                {
                    // The throw replaces the return, so GetError is never returned; callers
                    // receive the ApplicationException.
                    resultTemp = ReturnStatus.GetError;
                    throw new ApplicationException(string.Format("Failed to remove {0} subscriptions .", _publicationName), ex);
                }
                finally
                {
                    publicationConnection.Disconnect();
                }
                // Runs after both branches, even when removePublication is false, and disables
                // transactional publishing on the database. Failures here are only reported as
                // progress and do not change the returned status.
                try
                {
                    publicationConnection.Connect();
                    ReplicationDatabase publicationDB = new ReplicationDatabase(_publicationDbName, publicationConnection);
                    if (publicationDB.LoadProperties())
                    {
                        bool LogReaderAgentExists = publicationDB.LogReaderAgentExists;
                        publicationDB.EnabledTransPublishing = false;
                        clsReplicationPublicMethods.ReportProgressAndGetCancel(100, string.Format("حالت پابلیش دیتابیس ' {0} ' غیرفعال شد", _publicationDbName), "", false, worker, e);
                    }
                }
                catch (Exception)
                {
                    clsReplicationPublicMethods.ReportProgressAndGetCancel(100, string.Format("خطا در غیر فعال کردن حالت پابلیش دیتابیس ' {0} '", _publicationDbName), "", false, worker, e);
                }
                finally
                {
                    publicationConnection.Disconnect();
                }
                return resultTemp;
            }

            /// <summary>
            /// Uses a DistributionPublication on the same instance, which doubles as distributor,
            /// to get the job names of the log reader and snapshot agents. Through SQL Server Agent
            /// it then stops each of those jobs that is running and drops it. A job that is not
            /// found is skipped.
            /// </summary>
            public void StopLogReader()
            {
                ServerConnection connection = new ServerConnection(_publisherName, _userName, _password);
                connection.Connect();

                Microsoft.SqlServer.Management.Smo.Server srv =
                        new Microsoft.SqlServer.Management.Smo.Server(connection);
                DistributionPublication publication =
                    new DistributionPublication
                    (
                        _publicationName,
                        _distributionDbName,
                        _publisherName,
                        _publicationDbName,
                        connection
                    );

                Job job = srv.JobServer.Jobs[publication.LogReaderAgent];
                if (job != null)
                {
                    if (job.CurrentRunStatus == JobExecutionStatus.Executing)
                    {
                        job.Stop();
                    }
                    // Dropped whether or not it was running.
                    job.Drop(false);
                }

                job = srv.JobServer.Jobs[publication.SnapshotAgent];
                if (job != null)
                {
                    if (job.CurrentRunStatus == JobExecutionStatus.Executing)
                    {
                        job.Stop();
                    }
                    job.Drop(false);
                }
            }

            /// <summary>
            /// Returns the HasPublications value of the replication database whose name equals
            /// dataBaseName, or false when no such database is listed. Unlike the other methods, it
            /// checks the argument rather than the constructor's database name.
            /// </summary>
            public bool IsPublisherDataBase(string dataBaseName)
            {
                bool result = false;
                ServerConnection publicationConnection = new ServerConnection(_publisherName, _userName, _password);
                publicationConnection.Connect();
                ReplicationServer replicationServer = new ReplicationServer(publicationConnection);
                ReplicationDatabaseCollection publications = replicationServer.ReplicationDatabases;
                foreach (ReplicationDatabase item in publications)
                {
                    if (item.Name == dataBaseName)
                    {
                        result = item.HasPublications;
                        break;
                    }
                }
                publicationConnection.Disconnect();
                return result;
            }

            #endregion
        }
    }
}
