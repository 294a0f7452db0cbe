/*
 * Adds one hotkey row by building an INSERT statement as text, with null strings made empty and
 * single quotes doubled, then runs it through clsDAL._DoCommand.
 */
using System;

namespace DataBaseControlers
{
    public class clsDBHotkey
    {
        public void Insert(long SetrrCode, string name,  string keys, string Sharh)
        {
            string str = "insert into hotkey" +
                "(SetrrCode, name, keys, Sharh" +
                " ) VALUES (" +
                SetrrCode + ",N'" + (name ?? "").Replace("'", "''") + "',N'" + (keys ?? "").Replace("'", "''") + "',N'" + (Sharh ?? "").Replace("'", "''") + "')";
            clsDAL._DoCommand(str, false, true, null, null, null, true, null);
        }
        
    }
}
