/*
 * A plain data holder that pairs a SQL object type with a name and a number. Each property reads
 * and writes its backing field directly, and Number starts at zero.
 */
using Utilities;

namespace Facets
{
  public  class clsSQLObject
    {
      private Utilities.EnSQLObjectType sQLObjectType;

        public Utilities.EnSQLObjectType SQLObjectType
        {
            get { return sQLObjectType; }
            set { sQLObjectType = value; }
        }
        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private int _Number = 0;

        public int Number
        {
            get { return _Number; }
            set { _Number = value; }
        }
    }
}
