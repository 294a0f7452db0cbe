using System.Data.Linq;

namespace DataBaseControlers
{
}
