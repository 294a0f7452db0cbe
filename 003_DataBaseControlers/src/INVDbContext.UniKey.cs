/*
 * Declares static extern bindings into the native UniKey64 library and adds no logic of its own.
 * Every function takes a ushort handle by reference as its first argument, so a single caller
 * variable carries the handle from one call to the next and the native side can overwrite it. Each
 * function returns the native uint result unchanged. Other ref parameters are pointers the native
 * code reads and writes. Byte buffers are passed as arrays next to an explicit length.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Windows;
namespace DataBaseControlers
{
    /// <summary>
    /// The class has no fields or instances. The library is located and each entry point is bound
    /// on the first call to that function, not at load time. A missing library raises
    /// DllNotFoundException and a missing export raises EntryPointNotFoundException on that call.
    /// </summary>
    public class clsUniKey64
    {
        /// <summary>
        /// No EntryPoint is given, so each export is looked up by the exact method name. No calling
        /// convention is given either, so the platform default applies.
        /// </summary>
        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Find(ref ushort pHandle, ref uint pPassword1, ref uint pPassword2);

        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Find_Next(ref ushort pHandle, ref uint pPassword1, ref uint pPassword2);

        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Lock(ref ushort pHandle);

        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_UnLock(ref ushort pHandle);

        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_User_Logon(ref ushort pHandle, ref ushort pPassword1, ref ushort pPassword2);

        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Vender_Logon(ref ushort pHandle, ref ushort pPassword1, ref ushort pPassword2, ref ushort pPassword3, ref ushort pPassword4);

        /// <summary>
        /// out needs no initial value from the caller, but it is still marshalled as a pointer the
        /// native code writes into.
        /// </summary>
        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Get_Type(ref ushort pHandle, out ushort type);

        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Logoff(ref ushort pHandle);

        /// <summary>
        /// Only a pointer to the array's first byte reaches the native side. pBufferLength must not
        /// exceed pBuffer.Length, because the native code cannot see the array bounds. A byte array
        /// is blittable, so the native code reads it and writes into it in place.
        /// </summary>
        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Read_Memory(ref ushort pHandle, ref ushort pStartAddress, ref ushort pBufferLength, byte[] pBuffer);

        /// <summary>
        /// The same length rule applies here: the array must hold at least pBufferLength bytes, or
        /// the native code reads past its end.
        /// </summary>
        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Write_Memory(ref ushort pHandle, ref ushort pStartAddress, ref ushort pBufferLength, byte[] pBuffer);

        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Random(ref ushort pHandle, ref ushort pReturn1, ref ushort pReturn2, ref ushort pReturn3, ref ushort pReturn4);

        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Seed(ref ushort pHandle, ref uint pSeed, ref ushort pReturn1, ref ushort pReturn2, ref ushort pReturn3, ref ushort pReturn4);

        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Write_SoftID(ref ushort pHandle, ref uint pSoftID);

        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Read_SoftID(ref ushort pHandle, ref uint pSoftID);

        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Set_Module(ref ushort pHandle, ref ushort pModule, ref ushort pValue, ref ushort pDecrease);

        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Check_Module(ref ushort pHandle, ref ushort pModule, ref ushort pValue, ref ushort pDecrease);

        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Get_Module(ref ushort pHandle, ref ushort pModule, ref ushort pValue);

        /// <summary>
        /// No length is passed with this buffer, so how many bytes are read from pBuffer is decided
        /// entirely by the native side.
        /// </summary>
        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Write_Arithmetic(ref ushort pHandle, ref ushort pStartAddress, byte[] pBuffer);

        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Calculate1(ref ushort pHandle, ref uint lp1, ref uint lp2, ref ushort p1, ref ushort p2, ref ushort p3, ref ushort p4);

        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Calculate2(ref ushort pHandle, ref uint lp1, ref uint lp2, ref ushort p1, ref ushort p2, ref ushort p3, ref ushort p4);

        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Calculate3(ref ushort pHandle, ref uint lp1, ref uint lp2, ref ushort p1, ref ushort p2, ref ushort p3, ref ushort p4);

        /// <summary>
        /// This binds to the export named UniKey_Module_Decrase and passes p1 as 16 bits.
        /// UniKey_Module_Decrease further down binds to a different export and passes p1 as 32
        /// bits.
        /// </summary>
        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Module_Decrase(ref ushort pHandle, ref ushort p1);

        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Generate_New_Password(ref ushort pHandle, ref uint pSeed1, ref ushort pPassword1, ref ushort pPassword2, ref ushort pPassword3, ref ushort pPassword4);

        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Generate_Key(ref ushort pHandle, ref uint pKeyNumber);

        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Generate_Key_Via_Seed(ref ushort pHandle, ref uint pKeyNumber, ref ushort p1, ref ushort p2, ref ushort p3, ref ushort p4);

        /// <summary>
        /// pBufferLength is a 32-bit ref here, unlike the 16-bit length used by the memory calls.
        /// The buffer is processed in place, so pBuffer holds the result after the call.
        /// </summary>
        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Encrypt(ref ushort pHandle, ref uint pKeyNumber, ref uint pBufferLength, byte[] pBuffer);

        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Decrypt(ref ushort pHandle, ref uint pKeyNumber, ref uint pBufferLength, byte[] pBuffer);

        /// <summary>
        /// The buffer is handed over with a 32-bit length. Any result is left to the native code,
        /// since no separate output parameter exists.
        /// </summary>
        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_MD5(ref ushort pHandle, ref uint pBufferLength, byte[] pBuffer);

        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Write_UpdateTag(ref ushort pHandle, ref uint pUpdateTag);

        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Read_UpdateTag(ref ushort pHandle, ref uint pUpdateTag);

        /// <summary>
        /// Year and month go as 32-bit values and day through second as 16-bit values, and
        /// UniKey_Get_Time uses the same layout.
        /// </summary>
        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Set_Time(ref ushort pHandle, ref uint pYear, ref uint pMonth, ref ushort pDay, ref ushort pHour, ref ushort pMinute, ref ushort pSecond);

        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Set_Time_Now(ref ushort pHandle);

        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Get_Time(ref ushort pHandle, ref uint pYear, ref uint pMonth, ref ushort pDay, ref ushort pHour, ref ushort pMinute, ref ushort pSecond);

        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Erase_Time_Module(ref ushort pHandle, ref uint pModule);

        /// <summary>
        /// Unlike UniKey_Set_Time, the start and end time calls pass the year as a 16-bit value
        /// alongside a 32-bit module number.
        /// </summary>
        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Set_Time_Module_Start_Time(ref ushort pHandle, ref uint pModule, ref ushort pYear, ref ushort pMonth, ref ushort pDay, ref ushort pHour);

        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Set_Time_Module_Start_Time_Now(ref ushort pHandle, ref uint pModule);

        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Set_Time_Module_Start_Time_Now_PC(ref ushort pHandle, ref uint pModule);

        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Set_Time_Module_End_Time(ref ushort pHandle, ref uint pModule, ref ushort pYear, ref ushort pMonth, ref ushort pDay, ref ushort pHour);

        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Set_Time_Module_Duration(ref ushort pHandle, ref uint pModule, ref uint pDays, ref ushort pHours);

        /// <summary>
        /// All arguments are pointers, so the native code can write results back into lp2 and the
        /// date fields.
        /// </summary>
        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Check_Time_Module(ref ushort pHandle, ref uint pModule, ref uint lp2, ref ushort pYear, ref ushort pMonth, ref ushort pDay, ref ushort pHour);

        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Check_Time_Module_Now(ref ushort pHandle, ref uint pModule, ref uint lp2, ref ushort p1);

        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Check_Time_Module_Now_PC(ref ushort pHandle, ref uint pModule, ref uint lp2, ref ushort p1);

        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Get_Version(ref ushort pHandle, ref uint lp1);

        /// <summary>
        /// This signature passes p1 as 32 bits, while UniKey_Module_Decrase above passes it as 16
        /// bits.
        /// </summary>
        [DllImport("UniKey64")]
        [return: MarshalAs(UnmanagedType.U4)]
        public static extern uint UniKey_Module_Decrease(ref ushort pHandle, ref uint p1);
    }
}
