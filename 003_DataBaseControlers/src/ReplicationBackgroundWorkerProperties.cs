/*
 * Carries one progress update as a value type: a percentage, list item, title, comment, total
 * message, progress-bar style and a cancel flag. The constructor fills all seven fields at once,
 * and each property reads or writes one field without checks. The nested ProgressBarStyle enum is
 * what the replication methods in this document pass: Marquee while polling, and Blocks with a
 * final total message.
 */
namespace DataBaseControlers
{
    public partial class clsReplication
    {
        /// <summary>
        /// Being a struct, assigning it or passing it by value makes a copy, so setting a property
        /// on the copy leaves the original unchanged.
        /// default(ReplicationBackgroundWorkerProperties) holds 0, null strings, Blocks and false.
        /// </summary>
        public struct ReplicationBackgroundWorkerProperties
        {
            #region Private Fields

            /// <summary>
            /// درصد پیشرفت
            /// </summary>
            private int _percentProgress;
            /// <summary>
            /// آیتم لیست
            /// </summary>
            private string _listItem;

            private string _titr;
            /// <summary>
            /// کامنت
            /// </summary>
            private string _comment;

            private string _totalMessage;

            /// <summary>
            /// Defaults to Blocks, the enum's first member with value 0, when the struct is created
            /// without the constructor.
            /// </summary>
            private
            ProgressBarStyle _style;

            /// <summary>
            /// Kept with the progress data so each update can say whether cancelling should be
            /// offered; nothing in this struct acts on it.
            /// </summary>
            private bool _enableCancel;

            #endregion

            #region Constructor

            /// <summary>
            /// No range check is made: percentProgress is stored as given, so any value, including
            /// a negative one or one above 100, passes through to whoever reads PercentProgress.
            /// </summary>
            public ReplicationBackgroundWorkerProperties
            (
                int percentProgress,
                string listItem,
                string titr,
                string comment, 
                string totalMessage, 
                ProgressBarStyle style,
                bool enableCancel
            )
            {
                _percentProgress = percentProgress;
                _listItem = listItem;
                _titr = titr;
                _comment = comment;
                _totalMessage = totalMessage;
                _style = style;
                _enableCancel = enableCancel;

            }

            #endregion

            #region Encapsulation - Properteis
            /// <summary>
            ///  درصد پیشرفت
            /// </summary>
            public int PercentProgress
            {
                get
                {
                    return _percentProgress;
                }
                set
                {
                    _percentProgress = value;
                }
            }
            /// <summary>
            /// آیتم لیست
            /// </summary>
            public string ListItem
            {
                get
                {
                    return _listItem;
                }
                set
                {
                    _listItem = value;
                }
            }
            /// <summary>
            /// کامنت
            /// </summary>
            public string Comment
            {
                get
                {
                    return _comment;
                }
                set
                {
                    _comment = value;
                }
            }
            /// <summary>
            /// عنوان
            /// </summary>
            public string Titr
            {
                get
                {
                    return _titr;
                }
                set
                {
                    _titr = value;
                }
            }

            public string TotalMessage
            {
                get
                {
                    return _totalMessage;
                }
                set
                {
                    _totalMessage = value;
                }
            }

            public ProgressBarStyle Style
            {
                get
                {
                    return _style;
                }
                set
                {
                    _style = value;
                }
            }

            public bool EnableCancel
            {
                get
                {
                    return _enableCancel;
                }
                set
                {
                    _enableCancel = value;
                }
            }

            #endregion

            #region Public Enums

            /// <summary>
            /// Declared inside the struct, so outside code names it
            /// ReplicationBackgroundWorkerProperties.ProgressBarStyle, as the calls in
            /// clsPublication and clsReplication do. The members take the implicit values 0, 1 and
            /// 2.
            /// </summary>
            public enum ProgressBarStyle
            {
                /// <summary>
                /// بصورت مرحله-مرحله
                /// </summary>
                Blocks,
                /// <summary>
                /// بصورت پیشرفت در حال بافر
                /// </summary>
                Continuous,
                /// <summary>
                /// بصورت حالت اجرای صفحه
                /// </summary>
                Marquee
            }

            #endregion

        }
    }
}
