namespace DataBaseControlers
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Аргументы события изменения свойства со старым и новым значениями
    /// </summary>
    public class PropertyChangingEventArgsHasValue<enumType> : PropertyChangingEventArgs
    {
        /// <summary>
        /// Старое значение
        /// </summary>
        private object _oldValue;

        /// <summary>
        /// Новое значение
        /// </summary>
        private object _newValue;

        /// <summary>
        /// Окончательное новое значение, выставляется обработчиком события, если не выставлено, считается равным _newValue
        /// </summary>
        private object _finalValue;

        /// <summary>
        /// Текст сообщения об ошибке
        /// </summary>
        private string _errorMessage;

        /// <summary>
        /// Holds the typed property; the base class PropertyName is only its ToString text.
        /// </summary>
        private enumType _propertyName_Enum;


        /// <summary>
        /// Аргументы события изменения свойства, конструктор
        /// </summary>
        /// <param name="propertyNameEnum">Изменяемое свойство</param>
        /// <param name="oldValue">Старое значение</param>
        /// <param name="newValue">Новое выставляемое значение</param>
        public PropertyChangingEventArgsHasValue(enumType propertyNameEnum, object oldValue, Object newValue) : base(propertyNameEnum.ToString())
        {
            // OldValue and NewValue are set only here and have no setters, so handlers adjust the
            // outcome through FinalValue, AdditionalValue or ErrorMessage instead.
            _oldValue = oldValue;
            _newValue = newValue;
            _propertyName_Enum = propertyNameEnum;
        }

        /// <summary>
        /// Старое значение
        /// </summary>
        public object OldValue
        {
            get { return _oldValue; }
        }

        /// <summary>
        /// Новое значение
        /// </summary>
        public object NewValue
        {
            get { return _newValue; }
        }

        /// <summary>
        /// Окончательное новое значение, выставляется обработчиком события, если не выставлено, считается равным _newValue
        /// </summary>
        public object FinalValue
        {
            // Returns null until a handler sets it; this getter does not substitute NewValue.
            get { return _finalValue; }
            set { _finalValue = value; }
        }

        /// <summary>
        /// Дополнительное значение, выставляемое обработчиком события
        /// </summary>
        public object AdditionalValue { get; set; }

        /// <summary>
        /// Текст сообщения об ошибке, равен null до того как какой либо обрабочик событие не выставит значение
        /// </summary>
        public string ErrorMessage
        {
            // Any handler may overwrite a message set by an earlier handler.
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }

        /// <summary>
        /// For an enum member named Name the base PropertyName is "Name".
        /// </summary>
        public enumType PropertyName_Enum
        {
            get { return _propertyName_Enum; }
        }
    }
}
