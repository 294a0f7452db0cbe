/*
 * Data-only row for a workflow record and its notification settings. Three boolean flags cover the
 * start, finish and delay events, and each is matched by its suffix to a user and template for SMS
 * and to a user for cartable delivery.
 */
namespace DataBaseControlers
{
    public class clsViewWorkflow
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public long User_ID { get; set; }
        /// <summary>
        /// Title_Code and ChkTemplate_ID are nullable, so a missing value stays null instead of
        /// defaulting to zero like the other numeric fields.
        /// </summary>
        public decimal? Title_Code { get; set; }
        public int? ChkTemplate_ID { get; set; }
        public bool Deactive { get; set; }

        public bool WorkflowStart { get; set; }
        public bool WorkflowFinish { get; set; }
        public bool WorkflowDelay { get; set; }

        public long UserSendSmsStart { get; set; }
        public long UserSendSmsFinish { get; set; }
        public long UserSendSmsDelay { get; set; }

        public int TemplateSendSmsStart { get; set; }
        public int TemplateSendSmsFinish { get; set; }
        public int TemplateSendSmsDelay { get; set; }

        public long UserSendCartableStart { get; set; }
        public long UserSendCartableFinish { get; set; }
        public long UserSendCartableDelay { get; set; }
    }
}
