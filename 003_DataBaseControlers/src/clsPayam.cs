/*
 * Carries one message: a kind from EnTypePayam, a text and a numeric code. The parameterless
 * constructor sets kind non, empty text and code 0. The other constructor stores the three values
 * it is given. The fields are private and are reached only through get/set properties.
 */
namespace DataBaseControlers
{
    public class clsPayam
    {
        /// <summary>
        /// حالت مختلف پیام
        /// </summary>
        public enum EnTypePayam
        {
            /// <summary>
            /// non is the first member, so it equals default(EnTypePayam) and means no message kind
            /// has been set.
            /// </summary>
            non
            ,Information
            ,Warning
            ,Error
            ,ExceptionError
        }
        
 

        /// <summary>
        /// نوع پیام 
        /// </summary>
        EnTypePayam _typePayam=EnTypePayam.non;

      
        /// <summary>
        /// متن پیام
        /// </summary>
        string _Message = string.Empty;

        /// <summary>
        /// کد پیام 
        /// </summary>
        long _MessageCode = 0 ;

        public clsPayam() 
        {
            // Assigns through the properties the same values the field initializers already hold,
            // so a new instance ends up non, empty and 0.
            this.TypePayam = EnTypePayam.non;
            this.Message = "";
            this.MessageCode = 0;
        }



        /// <summary>
        /// Stores the arguments exactly as given; a null pMessage is kept as null, unlike the empty
        /// text the other constructor uses.
        /// </summary>
        public clsPayam(EnTypePayam pTypePayam, string pMessage , long pMessageCode)
        {
            this.TypePayam = pTypePayam;
            this.Message = pMessage;
            this.MessageCode = pMessageCode;
        }
        #region Getters & Setters
        public EnTypePayam TypePayam
        {
            get { return _typePayam; }
            set { _typePayam = value; }
        }

        public string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }

        public long MessageCode
        {
            get { return _MessageCode; }
            set { _MessageCode = value; }
        }
        #endregion
    }

}
