/*
 * Carries user-facing messages and an optional exception back to a caller, with flags that say
 * whether either one is present.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Utilities
{
    [Serializable()]
    public class clsViewMessage
    {

        System.Exception _ExceptionMessage;

        public clsViewMessage()
        {
            ListMessage = new List<string>();
        }
        public List<string> ListMessage { get; set; }
        public System.Exception ExceptionMessage
        {
            get
            {
                return _ExceptionMessage;
            }
            set
            {
                _ExceptionMessage = value;
            }
        }
        public bool HasMessage
        {
            get
            {
                // Setting ListMessage to null makes this Any call throw ArgumentNullException.
                return ListMessage.Any();
            }
        }
        public bool HasException
        {
            get
            {
                // Any here enumerates the message's characters, so an exception with an empty
                // Message counts as absent.
                return ExceptionMessage != null && ExceptionMessage.Message.Any();
            }
        }
        public bool HasExcOrMess
        {
            get
            {
                return this.HasMessage || this.HasException;
            }
        }

    }
}
