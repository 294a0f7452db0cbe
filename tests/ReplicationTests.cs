/*
 * Starts a publication's initial snapshot with no server to reach, and checks that the failure
 * names the publication and that its inner connection error names the distributor and the snapshot
 * job.
 */
using System;
using DataBaseControlers;
using Microsoft.SqlServer.Management.Common;
using Xunit;

namespace Tests
{
    public class ReplicationTests
    {
        [Fact]
        public void InitialSnapshotGoesToTheSnapshotAgentOfThePublisher()
        {
            var publication = new clsReplication.clsPublication("Sales1402", "PC1");
            var ex = Assert.Throws<ApplicationException>(() => publication.GeneratingInitialSnapshot());
            // The publication name is the database name with "_Publication" added, so Sales1402
            // gives Sales1402_Publication.
            Assert.Equal("A snapshot could not be generated for the Sales1402_Publication publication.", ex.Message);
            var noServer = Assert.IsType<ConnectionFailureException>(ex.InnerException);
            // The given server name takes the FennotroDB instance, so PC1 becomes PC1\FennotroDB.
            Assert.Contains(@"distributor PC1\FennotroDB as sa", noServer.Message);
            Assert.Contains(@"Transactional snapshot of publication Sales1402_Publication of Sales1402 on publisher PC1\FennotroDB", noServer.Message);
        }
    }
}
