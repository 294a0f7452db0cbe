// Stand-in for the enumerations of SQL Server Replication Management Objects
// (Microsoft.SqlServer.Replication, Microsoft.SqlServer.Rmo.dll), which ship with SQL Server and no
// package serves. Only the members clsReplication uses; flag values are this stand-in's own bits.
using System;

namespace Microsoft.SqlServer.Replication
{
    public enum InitialSyncType { ConcurrentNative }

    public enum PublicationType { Transactional }

    public enum ConflictPolicyOption { PubWins }

    public enum State { Active }

    [Flags]
    public enum PublicationAttributes
    {
        AllowPull = 1 << 0,
        AllowPush = 1 << 1,
        AllowSyncTran = 1 << 2,
        ImmediateSync = 1 << 3,
        AllowAnonymous = 1 << 4,
        AllowInitializeFromBackup = 1 << 5,
        IndependentAgent = 1 << 6,
    }

    public enum ScheduleFrequencyType { OneTime, AutoStart }

    public enum ScheduleRelativeIntervals { Unused }

    public enum ScheduleFrequencySubDay { Unused }

    public enum ArticleOptions { LogBased }

    public enum IdentityRangeManagementOption { Auto }

    [Flags]
    public enum CreationScriptOptions : long
    {
        Schema = 1L << 0,
        MarkReplicatedForeignKeyConstraintsAsNotForReplication = 1L << 1,
        MarkReplicatedCheckConstraintsAsNotForReplication = 1L << 2,
        DriUniqueKeys = 1L << 3,
        Collation = 1L << 4,
        DriDefaults = 1L << 5,
        DriChecks = 1L << 6,
        DriPrimaryKey = 1L << 7,
        NonClusteredIndexes = 1L << 8,
        ClusteredIndexes = 1L << 9,
        KeepTimestamp = 1L << 10,
        Identity = 1L << 11,
        CustomProcedures = 1L << 12,
        PrimaryObject = 1L << 13,
        UserTriggers = 1L << 14,
        DriForeignKeys = 1L << 15,
        ExtendedProperties = 1L << 16,
        PartitionSchemeIndex = 1L << 17,
        ScriptAlterTable = 1L << 18,
    }

    public enum SecurityMode { Standard }

    public enum ReplicationType { Transactional }

    public enum TransSubscriberType { SyncTran }

    public enum SubscriptionSyncType { Automatic }

    public enum ReplicationSecurityMode { SqlStandard }
}
