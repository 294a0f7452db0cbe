// Stand-in for the in-house library mCore (not available): only the two attribute classes the
// Utilities enums put on their members, [Display("...")] and [Comment("...")], each keeping its
// text. Nothing in the four libraries reads them back.
namespace mCore
{
    using System;

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class DisplayAttribute : Attribute
    {
        public DisplayAttribute(string name) { Name = name; }
        public string Name { get; private set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class CommentAttribute : Attribute
    {
        public CommentAttribute(string comment) { Comment = comment; }
        public string Comment { get; private set; }
    }
}
