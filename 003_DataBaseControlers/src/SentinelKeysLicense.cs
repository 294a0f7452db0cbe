using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Entity;

/// <summary>
/// Licence constants for the Sentinel key API.
/// </summary>
public class SentinelKeysLicense
{
    public const UInt32 LICENSEID = 0; // placeholder: licence id
    public const UInt64 DEVELOPERID = 0; // placeholder: developer id
    public const UInt32 SP_ALISTRING_STRING = 2;

    public const int SP_SOFTWARE_KEY_LEN = 112;
    /// <summary>
    /// An instance field, so each SentinelKeysLicense gets its own 112-byte array sized by
    /// SP_SOFTWARE_KEY_LEN.
    /// </summary>
    public Byte[] SOFTWARE_KEY = new Byte[SP_SOFTWARE_KEY_LEN]; // placeholder: software key
}
