namespace DataBaseControlers
{
    /// <summary>
    /// types of User Interface 
    /// 1 - Show Only
    /// 2 - Edit Only
    /// 3 - New Only
    /// 4 - Delete Only
    /// </summary>
    public enum EnFormState
    {
        /// <summary>
        /// Values start at 0, so the numbering in the summary above is one higher than the stored
        /// values. Persisted or compared integers use 0 to 3.
        /// </summary>
        Show = 0,
        Edit = 1,
        New = 2,
        Delete = 3
    }

    /// <summary>
    /// The three non-zero members are 101, 102 and 103. non is the default 0 value of an unassigned
    /// field.
    /// </summary>
    public enum EnUniKeyType
    {
        non = 0,
        UNIKEY_TYPE_TIME = 101,
        UNIKEY_TYPE_PRO = 102,
        UNIKEY_TYPE_STD = 103
    }

    public enum EnWorkingMode
    {
        LоcalOnly = 1,
        ΝetworkOnly = 2,
        LоcalΝetwork = 3,
        ΝetworkLоcal = 4
    }


    /// <summary>
    /// Access Mode used to check data  (For UniKey Software)
    /// </summary>
    public enum EnAccessMode
    {
        /// <summary>
        /// مورد استفاده جدید قفل
        /// بازدهی بهتر
        /// قابلیت پشتیبانی - ویندوز همه
        /// </summary>
        Access_by_Τhreacl = 0,

        /// <summary>
        /// مورد استفاده جدید قفل
        /// بازدهی پایین تر
        /// قابلیت پشتیبانی - ویندوز همه
        /// </summary>
        Access_by_Procces = 1,

        /// <summary>
        /// Access_by_IP and Access_by_Shared_IP share the value 2, so they compare equal.
        /// Converting either to text may give either name.
        /// </summary>
        Access_by_IP = 2,
        Access_by_Shared_IP = 2,
    }



    public enum ExceptionErrorType
    {
        /// <summary>
        /// Values 0 and 1. Reordering the members changes any stored integers.
        /// </summary>
        ValueNotMatch = 0,
        ValueNotCorrect = 1
    }
}
