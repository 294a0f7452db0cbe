/*
 * Declares the hooks the chekamaliattype constructor and column setters call, Changing before a
 * field is set and Changed after.
 */
namespace DataBaseControlers
{
    public partial class chekamaliattype
    {
        partial void OnCreated();
        partial void OnrecIndexChanging(long value);
        partial void OnrecIndexChanged();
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
        /// <summary>
        /// Unlike the other key hooks, these run with no chekamaliat check, as TypeRadif is outside
        /// that five-column key; the chekamaliat setter writes the others without hooks.
        /// </summary>
        partial void OnTypeRadifChanging(byte value);
        partial void OnTypeRadifChanged();
        partial void OnEvent_IDChanging(long value);
        partial void OnEvent_IDChanged();
        partial void OnEvent_RowChanging(int value);
        partial void OnEvent_RowChanged();
    }
}
