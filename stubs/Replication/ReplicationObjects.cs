// Stand-in for SQL Server Replication Management Objects (Microsoft.SqlServer.Replication,
// Microsoft.SqlServer.Rmo.dll and the replication agents), which ship with SQL Server and no package
// serves. Only the members clsReplication uses. The objects keep the values they are given; every
// action that needs the server (Create, Remove, LoadProperties, IsExistingObject, the Enum* queries,
// the agents) fails with ConnectionFailureException, as with no SQL Server reachable, naming the
// server and what was asked.
using System.Collections;
using System.Data;
using Microsoft.SqlServer.Management.Common;

namespace Microsoft.SqlServer.Replication
{
    public abstract class ReplicationObject
    {
        public ServerConnection ConnectionContext { get; set; }

        internal ConnectionFailureException NoServer(string asked)
        {
            return new ConnectionFailureException(string.Format("Failed to connect to server {0}: {1}.",
                ConnectionContext == null ? "" : ConnectionContext.ServerInstance, asked));
        }

        public bool IsExistingObject
        {
            get { throw NoServer(GetType().Name + " " + Describe() + ": exists"); }
        }

        public bool LoadProperties()
        {
            throw NoServer(GetType().Name + " " + Describe() + ": load properties");
        }

        public void CommitPropertyChanges()
        {
            throw NoServer(GetType().Name + " " + Describe() + ": commit property changes");
        }

        public void Create()
        {
            throw NoServer("create " + GetType().Name + " " + Describe());
        }

        public void Remove()
        {
            throw NoServer("remove " + GetType().Name + " " + Describe());
        }

        /// <summary>The values that name the object on the server.</summary>
        internal abstract string Describe();
    }

    public class ConnectionSecurityContext
    {
        public bool WindowsAuthentication { get; set; }
        public ReplicationSecurityMode SecurityMode { get; set; }
        public string SqlStandardLogin { get; set; }
        public string SqlStandardPassword { get; set; }

        internal ReplicationObject Owner;

        public void Update()
        {
            throw Owner.NoServer("update the security of " + Owner.GetType().Name + " " + Owner.Describe());
        }
    }

    public class PublisherConnectionSecurityContext
    {
        public ReplicationSecurityMode SecurityMode { get; set; }
        public string SqlStandardLogin { get; set; }
        public string SqlStandardPassword { get; set; }
    }

    public class ReplicationAgentSchedule
    {
        public ScheduleFrequencyType FrequencyType { get; set; }
        public int FrequencyInterval { get; set; }
        public ScheduleRelativeIntervals FrequencyRelativeInterval { get; set; }
        public ScheduleFrequencySubDay FrequencySubDay { get; set; }
        public int FrequencySubDayInterval { get; set; }
    }

    public class ReplicationServer : ReplicationObject
    {
        public ReplicationServer(ServerConnection connectionContext)
        {
            ConnectionContext = connectionContext;
        }

        public string Name { get { return ConnectionContext.ServerInstance; } }

        public bool DistributorInstalled
        {
            get { throw NoServer("is the distributor installed"); }
        }

        public ReplicationDatabaseCollection ReplicationDatabases
        {
            get { throw NoServer("list the replication databases"); }
        }

        public void InstallDistributor(string password, DistributionDatabase distributionDB)
        {
            throw NoServer("install the distributor with database " + distributionDB.Name);
        }

        internal override string Describe() { return Name; }
    }

    public class ReplicationDatabaseCollection : ArrayList
    {
    }

    public class TransPublicationCollection : ArrayList
    {
    }

    public class ReplicationDatabase : ReplicationObject
    {
        public ReplicationDatabase(string name, ServerConnection connectionContext)
        {
            Name = name;
            ConnectionContext = connectionContext;
            LogReaderAgentPublisherSecurity = new ConnectionSecurityContext { Owner = this };
        }

        public string Name { get; private set; }
        public bool EnabledTransPublishing { get; set; }
        public ConnectionSecurityContext LogReaderAgentPublisherSecurity { get; private set; }

        public bool HasPublications { get { throw NoServer("has database " + Name + " publications"); } }
        public bool HasPullSubscriptions { get { throw NoServer("has database " + Name + " pull subscriptions"); } }
        public bool LogReaderAgentExists { get { throw NoServer("has database " + Name + " a log reader agent"); } }
        public bool QueueReaderAgentExists { get { throw NoServer("has database " + Name + " a queue reader agent"); } }
        public TransPublicationCollection TransPublications { get { throw NoServer("list the publications of " + Name); } }

        public void CreateLogReaderAgent()
        {
            throw NoServer("create the log reader agent of " + Name);
        }

        public void CreateQueueReaderAgent()
        {
            throw NoServer("create the queue reader agent of " + Name);
        }

        public void LinkPublicationForUpdateableSubscription(string publisher, string publicationDB, string publication, string distributor, PublisherConnectionSecurityContext publisherSecurityContext)
        {
            throw NoServer(string.Format("link {0} to publication {1} of {2} on {3}", Name, publication, publicationDB, publisher));
        }

        internal override string Describe() { return Name; }
    }

    public class DistributionDatabase : ReplicationObject
    {
        public DistributionDatabase(string name, ServerConnection connectionContext)
        {
            Name = name;
            ConnectionContext = connectionContext;
            DistributorSecurity = new ConnectionSecurityContext { Owner = this };
        }

        public string Name { get; private set; }
        public int MaxDistributionRetention { get; set; }
        public int HistoryRetention { get; set; }
        public ConnectionSecurityContext DistributorSecurity { get; private set; }

        internal override string Describe() { return Name; }
    }

    public class DistributionPublisher : ReplicationObject
    {
        public DistributionPublisher(string name, ServerConnection connectionContext)
        {
            Name = name;
            ConnectionContext = connectionContext;
            PublisherSecurity = new ConnectionSecurityContext { Owner = this };
        }

        public string Name { get; private set; }
        public string DistributionDatabase { get; set; }
        public string WorkingDirectory { get; set; }
        public ConnectionSecurityContext PublisherSecurity { get; private set; }

        internal override string Describe() { return Name; }
    }

    public class DistributionPublication : ReplicationObject
    {
        /// <summary>
        /// The distribution database name is dropped here, while RMO's DistributionPublication
        /// keeps it as DistributionDBName to find the publication in that database.
        /// </summary>
        public DistributionPublication(string name, string distributionDBName, string publisherName, string publicationDBName, ServerConnection connectionContext)
        {
            Name = name;
            PublisherName = publisherName;
            PublicationDBName = publicationDBName;
            ConnectionContext = connectionContext;
        }

        public string Name { get; private set; }
        public string PublisherName { get; private set; }
        public string PublicationDBName { get; private set; }

        public string LogReaderAgent { get { throw NoServer("the log reader agent job of " + Describe()); } }
        public string SnapshotAgent { get { throw NoServer("the snapshot agent job of " + Describe()); } }

        internal override string Describe() { return PublisherName + "/" + PublicationDBName + "/" + Name; }
    }

    public class DistributionSubscription : ReplicationObject
    {
        /// <summary>
        /// The distribution database name is dropped here, while RMO's DistributionSubscription
        /// keeps it as DistributionDBName.
        /// </summary>
        public DistributionSubscription(string distributionDBName, string publisherName, string publicationDBName, string publicationName, string subscriberName, string subscriptionDBName, ServerConnection connectionContext)
        {
            PublisherName = publisherName;
            PublicationDBName = publicationDBName;
            PublicationName = publicationName;
            SubscriberName = subscriberName;
            SubscriptionDBName = subscriptionDBName;
            ConnectionContext = connectionContext;
        }

        public string PublisherName { get; private set; }
        public string PublicationDBName { get; private set; }
        public string PublicationName { get; private set; }
        public string SubscriberName { get; private set; }
        public string SubscriptionDBName { get; private set; }

        public string DistributionAgent { get { throw NoServer("the distribution agent job of " + Describe()); } }

        internal override string Describe() { return SubscriberName + "/" + SubscriptionDBName + " to " + PublicationName; }
    }

    public class TransPublication : ReplicationObject
    {
        public TransPublication()
        {
            SnapshotSchedule = new ReplicationAgentSchedule();
            SnapshotGenerationAgentPublisherSecurity = new ConnectionSecurityContext { Owner = this };
        }

        public TransPublication(string name, string databaseName, ServerConnection connectionContext) : this()
        {
            Name = name;
            DatabaseName = databaseName;
            ConnectionContext = connectionContext;
        }

        public string Name { get; set; }
        public string DatabaseName { get; set; }
        public InitialSyncType SnapshotMethod { get; set; }
        public string AltSnapshotFolder { get; set; }
        public PublicationType Type { get; set; }
        public ConflictPolicyOption ConflictPolicy { get; set; }
        public State Status { get; set; }
        public PublicationAttributes Attributes { get; set; }
        public ReplicationAgentSchedule SnapshotSchedule { get; private set; }
        public ConnectionSecurityContext SnapshotGenerationAgentPublisherSecurity { get; private set; }

        public TransSubscriptionCollection TransSubscriptions { get { throw NoServer("list the subscriptions of " + Describe()); } }

        public void Remove(bool force)
        {
            throw NoServer("remove TransPublication " + Describe());
        }

        public void CreateSnapshotAgent()
        {
            throw NoServer("create the snapshot agent of " + Describe());
        }

        public void StartSnapshotGenerationAgentJob()
        {
            throw NoServer("start the snapshot agent job of " + Describe());
        }

        public void ReinitializeAllSubscriptions(bool invalidateSnapshot)
        {
            throw NoServer("reinitialize the subscriptions of " + Describe());
        }

        public ArrayList EnumSubscriptions()
        {
            throw NoServer("list the subscriptions of " + Describe());
        }

        public void MakePullSubscriptionWellKnown(string subscriber, string subscriberDB, SubscriptionSyncType syncType, TransSubscriberType subscriberType)
        {
            throw NoServer(string.Format("register pull subscription {0}/{1} to {2}", subscriber, subscriberDB, Describe()));
        }

        public void RemovePullSubscription(string subscriber, string subscriberDB)
        {
            throw NoServer(string.Format("remove pull subscription {0}/{1} from {2}", subscriber, subscriberDB, Describe()));
        }

        internal override string Describe() { return DatabaseName + "/" + Name; }
    }

    public class TransSubscriptionCollection : ArrayList
    {
        public TransSubscription this[string subscriberName, string subscriptionDBName]
        {
            get
            {
                foreach (TransSubscription item in this)
                    if (item.SubscriberName == subscriberName && item.SubscriptionDBName == subscriptionDBName)
                        return item;
                return null;
            }
        }
    }

    public class TransSubscription : ReplicationObject
    {
        public TransSubscription()
        {
            SubscriberSecurity = new ConnectionSecurityContext { Owner = this };
            AgentSchedule = new ReplicationAgentSchedule();
        }

        public string SubscriberName { get; set; }
        public TransSubscriberType SubscriberType { get; set; }
        public string PublicationName { get; set; }
        public string SubscriptionDBName { get; set; }
        public SubscriptionSyncType SyncType { get; set; }
        public ConnectionSecurityContext SubscriberSecurity { get; private set; }
        public bool CreateSyncAgentByDefault { get; set; }
        public ReplicationAgentSchedule AgentSchedule { get; private set; }

        public void Reinitialize()
        {
            throw NoServer("reinitialize subscription " + Describe());
        }

        internal override string Describe() { return SubscriberName + "/" + SubscriptionDBName + " to " + PublicationName; }
    }

    public class TransSynchronizationAgent
    {
        internal TransPullSubscription Subscription;

        public void Abort()
        {
            throw Subscription.NoServer("abort the distribution agent of " + Subscription.Describe());
        }
    }

    public class TransPullSubscription : ReplicationObject
    {
        public TransPullSubscription()
        {
            SubscriberSecurity = new ConnectionSecurityContext { Owner = this };
            PublisherSecurity = new ConnectionSecurityContext { Owner = this };
            DistributorSecurity = new ConnectionSecurityContext { Owner = this };
            AgentSchedule = new ReplicationAgentSchedule();
            SynchronizationAgent = new TransSynchronizationAgent { Subscription = this };
        }

        public TransSubscriberType SubscriberType { get; set; }
        public string PublisherName { get; set; }
        public string PublicationName { get; set; }
        public string PublicationDBName { get; set; }
        public string DatabaseName { get; set; }
        public ConnectionSecurityContext SubscriberSecurity { get; private set; }
        public ConnectionSecurityContext PublisherSecurity { get; private set; }
        public ConnectionSecurityContext DistributorSecurity { get; private set; }
        public bool CreateSyncAgentByDefault { get; set; }
        public ReplicationAgentSchedule AgentSchedule { get; private set; }
        public TransSynchronizationAgent SynchronizationAgent { get; private set; }

        /// <summary>The subscription is named after the publication it subscribes to.</summary>
        public string Name { get { return PublicationName; } }

        public string AgentJobId { get { throw NoServer("the agent job of " + Describe()); } }

        public void SynchronizeWithJob()
        {
            throw NoServer("start the agent job of " + Describe());
        }

        internal override string Describe() { return DatabaseName + " to " + PublisherName + "/" + PublicationDBName + "/" + PublicationName; }
    }

    public class TransArticle : ReplicationObject
    {
        public string Name { get; set; }
        public string DatabaseName { get; set; }
        public string SourceObjectName { get; set; }
        public string SourceObjectOwner { get; set; }
        public string PublicationName { get; set; }
        public ArticleOptions Type { get; set; }
        public IdentityRangeManagementOption IdentityRangeManagementOption { get; set; }
        public long PublisherIdentityRangeSize { get; set; }
        public long SubscriberIdentityRangeSize { get; set; }
        public int IdentityRangeThreshold { get; set; }
        public CreationScriptOptions SchemaOption { get; set; }

        internal override string Describe() { return DatabaseName + "/" + PublicationName + "/" + Name; }
    }

    public class PublicationMonitor : ReplicationObject
    {
        /// <summary>
        /// The distribution database name is dropped here, while RMO's PublicationMonitor keeps it
        /// as DistributionDBName to read the agents' history there.
        /// </summary>
        public PublicationMonitor(string name, string distributionDBName, string publisherName, string publicationDBName, ServerConnection connectionContext)
        {
            Name = name;
            PublisherName = publisherName;
            PublicationDBName = publicationDBName;
            ConnectionContext = connectionContext;
        }

        public string Name { get; private set; }
        public string PublisherName { get; private set; }
        public string PublicationDBName { get; private set; }

        public DataSet EnumLogReaderAgent()
        {
            throw NoServer("the log reader agent of " + Describe());
        }

        public DataSet EnumSnapshotAgent()
        {
            throw NoServer("the snapshot agent of " + Describe());
        }

        public DataSet EnumSubscriptions()
        {
            throw NoServer("the subscriptions of " + Describe());
        }

        internal override string Describe() { return PublisherName + "/" + PublicationDBName + "/" + Name; }
    }

    /// <summary>Stand-in for the Snapshot Agent (Microsoft.SqlServer.Replication.dll).</summary>
    public class SnapshotGenerationAgent
    {
        public string Distributor { get; set; }
        public SecurityMode DistributorSecurityMode { get; set; }
        public string DistributorLogin { get; set; }
        public string DistributorPassword { get; set; }
        public string Publisher { get; set; }
        public SecurityMode PublisherSecurityMode { get; set; }
        public string PublisherLogin { get; set; }
        public string PublisherPassword { get; set; }
        public string Publication { get; set; }
        public string PublisherDatabase { get; set; }
        public ReplicationType ReplicationType { get; set; }

        public void GenerateSnapshot()
        {
            throw new ConnectionFailureException(string.Format("Failed to connect to distributor {0} as {1}: generate the {2} snapshot of publication {3} of {4} on publisher {5}.",
                Distributor, DistributorLogin, ReplicationType, Publication, PublisherDatabase, Publisher));
        }
    }
}
