/*
 * Defines a base class whose ToString lists each public instance property as name=value pairs
 * inside braces, plus a holder pairing a sort-key expression with its direction.
 */
using System.Linq;
using System.Text;
using System.Reflection;
using System.Linq.Expressions;
namespace System.Linq.Dynamic {
public abstract class DynamicClass {

    public override string ToString() {
        PropertyInfo[] props = this.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
        StringBuilder sb = new StringBuilder();
        sb.Append("{");
        for (int i = 0; i < props.Length; i++) {
            // A separator precedes every pair except the first, so two properties give {A=1, B=2}.
            if (i > 0) sb.Append(", ");
            sb.Append(props[i].Name);
            sb.Append("=");
            sb.Append(props[i].GetValue(this, null));
        }
        sb.Append("}");
        return sb.ToString();
    }

    protected DynamicClass() {
    }
}
}

namespace System.Linq.Dynamic
{
    internal class DynamicOrdering
    {
        public Expression Selector;
        /// <summary>
        /// True sorts ascending, false descending.
        /// </summary>
        public bool Ascending;
        public DynamicOrdering()
        {
        }
    }
}
