/*
 * Describes one task in a workflow: its identifiers, two receivers held both as user objects and
 * as username strings, and optional notification settings. It also carries a delay split into
 * days, hours and minutes, a TypeTask byte exposed as readable text through TypeTaskName, and five
 * parallel slots each made of a state name, a next step and an end flag.
 */
namespace DataBaseControlers
{
    public class clsViewWorkflowTask
    {
        public int ID { get; set; }
        public int Workflow_ID { get; set; }
        public int Code { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public user ReceiverUser { get; set; }
        public user Receiver2User { get; set; }
        public string Username { get; set; }
        public string Username2 { get; set; }
        public byte OtherUser { get; set; }
        /// <summary>
        /// These flags are nullable, unlike OtherUser, so null (unset) is distinct from 0.
        /// </summary>
        public byte? SendSmsUser { get; set; }
        public byte? SendSmsCustomer { get; set; }
        public byte? SendVoiceUser { get; set; }
        public int? TemplateSendSmsUser { get; set; }
        public int? TemplateSendSmsCustomer { get; set; }
        public int? FileSendVoiceUser { get; set; }
        public long? SelectUserSendSmsUser { get; set; }
        public long? SelectUserSendVoiceUser { get; set; }
        /// <summary>
        /// The delay is split over three nullable ints that nothing here combines, so any of them
        /// may be null independently.
        /// </summary>
        public int? DelayDay { get; set; }
        public int? DelayHour { get; set; }
        public int? DelayMinute { get; set; }
        public byte TypeTask { get; set; }
        public string TypeTaskName
        {
            // The byte is cast to Utilities.EnTypeTask, and the member name has each underscore
            // replaced by a space. A value with no named member comes out as its number in text,
            // as Enum.ToString does.
            get { return ((Utilities.EnTypeTask)this.TypeTask).ToString().Replace('_',' '); }
        }
        /// <summary>
        /// The NameStateN, NextStepN and EndN properties belong together by their index N. Adding a
        /// sixth slot means adding all three properties.
        /// </summary>
        public string NameState1 { get; set; }
        public string NameState2 { get; set; }
        public string NameState3 { get; set; }
        public string NameState4 { get; set; }
        public string NameState5 { get; set; }
        public int NextStep1 { get; set; }
        public int NextStep2 { get; set; }
        public int NextStep3 { get; set; }
        public int NextStep4 { get; set; }
        public int NextStep5 { get; set; }
        /// <summary>
        /// The End flags are non-nullable bytes, so they read 0 when never set.
        /// </summary>
        public byte End1 { get; set; }
        public byte End2 { get; set; }
        public byte End3 { get; set; }
        public byte End4 { get; set; }
        public byte End5 { get; set; }
    }
}
