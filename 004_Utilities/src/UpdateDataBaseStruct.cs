using System;

namespace Utilities
{
    /// <summary>
    /// One step of a database update (schema compare or data correction): what was done, on
    /// which table and field, its kind, and the exception if it failed. A value type: adding it
    /// to a list stores a copy, so a step object can be reused for the next step after Add.
    /// </summary>
    public struct UpdateDataBaseStruct
    {
        public string Message { get; set; }
        public Exception Exp { get; set; }
        public UpdateMessageType type { get; set; }
        public string TableName { get; set; }
        public string FieldName { get; set; }
    }
}
