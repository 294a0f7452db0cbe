namespace Utilities
{
    /// <summary>
    /// One line of the database update log, built from an UpdateDataBaseStruct: its sequence
    /// number, the UpdateMessageType as int and its name, table, field, error text and message.
    /// </summary>
    public class UpdateDataBaseLogMessage
    {
        public UpdateDataBaseLogMessage(int Radif, int Type, string TypeName, string TblName, string FieldName, string Error, string Message)
        {
            this.Radif = Radif;
            this.Type = Type;
            this.TypeName = TypeName;
            this.TblName = TblName;
            this.FieldName = FieldName;
            this.Error = Error;
            this.Message = Message;
        }

        public int Radif { get; set; }
        /// <summary>The UpdateMessageType value as int.</summary>
        public int Type { get; set; }
        public string TypeName { get; set; }
        public string TblName { get; set; }
        public string FieldName { get; set; }
        public string Error { get; set; }
        public string Message { get; set; }
    }
}
