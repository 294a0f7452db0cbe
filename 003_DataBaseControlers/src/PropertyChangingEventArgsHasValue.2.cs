/*
 * Event data for a property that is about to change, carrying the old and proposed values
 * alongside settable slots for a final value, extra data and an error message that whoever
 * receives the event can fill in.
 */
namespace DataBaseControlers
{
  public class PropertyChangingEventArgsHasValue<enumType>:System.ComponentModel.PropertyChangingEventArgs
  {
    object _oldValue;
    object _newValue;
    object _finalValue;
    string _errorMessage;
    enumType _propertyName_Enum;
    /// <summary>
    /// The base property name is the enum value's ToString(), so it matches the member name.
    /// </summary>
    public PropertyChangingEventArgsHasValue(enumType propertyNameEnum,object oldValue,object newValue)
      : base(propertyNameEnum.ToString())
    {
      this._oldValue=oldValue;
      this._newValue=newValue;
      this._propertyName_Enum=propertyNameEnum;
    }
    public object OldValue
    {
      get
      {
        return _oldValue;
      }
    }
    public object NewValue
    {
      get
      {
        return _newValue;
      }
    }
    /// <summary>
    /// The constructor never sets this, so it stays null until assigned.
    /// </summary>
    public object FinalValue
    {
      get
      {
        return _finalValue;
      }
      set
      {
        _finalValue=value;
      }
    }
    /// <summary>
    /// Backing field for AdditionalValue, null until set.
    /// </summary>
    object hds;
    public object AdditionalValue
    {
      get
      {
        return hds;
      }
      set
      {
        hds=value;
      }
    }
    /// <summary>
    /// Null until something assigns a message.
    /// </summary>
    public string ErrorMessage
    {
      get
      {
        return this._errorMessage;
      }
      set
      {
        this._errorMessage=value;
      }
    }
    public enumType PropertyName_Enum
    {
      get
      {
        return this._propertyName_Enum;
      }
    }
  }
}
