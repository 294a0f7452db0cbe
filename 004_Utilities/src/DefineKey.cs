/*
 * Holds one keyboard shortcut: a key code with Ctrl, Alt and Shift flags, a title and a comment.
 * It also holds an event that CallKeyDown raises, so whoever matches a key press against these
 * fields can run the handler bound at construction.
 */
using System.Windows.Forms;

namespace Utilities
{
    public class DefineKey
    {
        /// <summary>
        /// The MethodName delegate is wrapped in a CustomKeyDown and added to the event. A null
        /// handler leaves only the empty default subscriber, so CallKeyDown then does nothing.
        /// </summary>
        public DefineKey(Keys KeyCode, bool Ctrl, bool Alt, bool Shift, MethodName MethodName, EnKeyDefineTitle Title)
        {
            ctrl = Ctrl;
            alt = Alt;
            shift = Shift;
            keyCode = KeyCode;
            title = Title;
            comment = Comment;

            if (MethodName != null)
                this.Custom_KeyDown += new CustomKeyDown(MethodName);
        }
        bool ctrl;
        public bool Ctrl
        {
            get { return ctrl; }
            set { ctrl = value; }
        }

        bool alt;
        public bool Alt
        {
            get { return alt; }
            set { alt = value; }
        }

        bool shift;

        public bool Shift
        {
            get { return shift; }
            set { shift = value; }
        }

        EnKeyDefineTitle title;

        public EnKeyDefineTitle Title
        {
            get { return title; }
            set { title = value; }
        }

        string comment;

        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        Keys keyCode;

        public Keys KeyCode
        {
            get { return keyCode; }
            set { keyCode = value; }
        }

        public delegate void CustomKeyDown();
        /// <summary>
        /// Starting with an empty lambda means the event always has at least one subscriber, so
        /// CallKeyDown can invoke it without a null check.
        /// </summary>
        public event CustomKeyDown Custom_KeyDown = () => { };

        public void CallKeyDown()
        {
            Custom_KeyDown();
        }
        /// <summary>
        /// This has the same no-argument, void shape as CustomKeyDown, which is what lets the
        /// constructor wrap one delegate in the other.
        /// </summary>
        public delegate void MethodName();


    }
}
