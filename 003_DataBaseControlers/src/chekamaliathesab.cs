/*
 * Declares the hooks that the chekamaliathesab constructor and column setters call; a partial
 * method with no implementing part has its calls removed.
 */
using System;

namespace DataBaseControlers
{
    public partial class chekamaliathesab
    {
        /// <summary>
        /// Called last in the constructor, once cheklevels and both references exist.
        /// </summary>
        partial void OnCreated();
        partial void OnrecIndexChanging(long value);
        partial void OnrecIndexChanged();
        /// <summary>
        /// Changing hooks run before SendPropertyChanging and only when the value differs; the
        /// chekamaliattype and hesab setters write key fields directly, skipping these hooks.
        /// </summary>
        partial void Onradif_chChanging(int value);
        partial void Onradif_chChanged();
        partial void Ond_pChanging(string value);
        partial void Ond_pChanged();
        partial void OndorehChanging(byte value);
        partial void OndorehChanged();
        partial void OnAmaliatChanging(byte value);
        partial void OnAmaliatChanged();
        partial void OnRadifAmaliatChanging(byte value);
        partial void OnRadifAmaliatChanged();
        partial void OnTypeRadifChanging(byte value);
        partial void OnTypeRadifChanged();
        partial void OnCodeHesabChanging(decimal value);
        partial void OnCodeHesabChanged();
        partial void OnAftIndexAHChanging(long value);
        partial void OnAftIndexAHChanged();
        partial void OnEvent_IDChanging(long value);
        partial void OnEvent_IDChanged();
        partial void OnEvent_RowChanging(int value);
        partial void OnEvent_RowChanged();
        partial void OnRecordIDChanging(System.Guid value);
        partial void OnRecordIDChanged();
    }
}
