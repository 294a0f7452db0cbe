/*
 * Pairs a subscriber name with a subscription database name. clsPublication compares these pairs
 * with existing subscriptions and appends removed ones to a caller's list.
 */
namespace DataBaseControlers
{
    partial class clsReplication
    {
        public class SubscriptionProperties
        {

            public SubscriptionProperties(string name, string dbName)
            {
                Name = name;
                DbName = dbName;
            }
            
            public SubscriptionProperties()
            {
            }

            public string Name { get; set; }
            public string DbName { get; set; }

        }
    }
}
