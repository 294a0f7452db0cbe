/*
 * Holds a title together with an integer, exposed as ParentTitle and Parentfactor, with no logic
 * beyond get and set.
 */
namespace DataBaseControlers
{
    public class clsParentTitle
    {
        title parentTitle;
        public title ParentTitle
        {
            get { return parentTitle; }
            set { parentTitle = value; }
        }
        int parentfactor;

        public int Parentfactor
        {
            get { return parentfactor; }
            set { parentfactor = value; }
        }
    }
}
