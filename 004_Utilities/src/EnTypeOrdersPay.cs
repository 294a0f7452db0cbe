namespace Utilities
{
    /// <summary>
    /// Implicit values 0 to 3. پوز_یا_واریز_به_بانک is 3.
    /// </summary>
    public enum EnTypeOrdersPay
    {non,دریافتی,پرداختی,پوز_یا_واریز_به_بانک,
    Visitor,  // added: name the callers use, no declared counterpart
    Tasvieh,  // added: name the callers use, no declared counterpart
    }
}
