/*
 * Lets an object decide, property by property, what TypeDescriptor consumers such as a property
 * grid see. A subclass of DynamicPropertiesSetBase supplies three delegates: IsFormatable gives
 * each property's browsable flag, read-only flag and position, and the other two get and store a
 * cached descriptor array. On first use GetProperties builds PropertyInfoDescriptor objects by
 * reflection and caches them through the setter. Later calls reuse the cache and only refresh the
 * Browsable and ReadOnly attributes. Each PropertyInfoDescriptor reads and writes through its
 * PropertyInfo and takes its read-only state from its attributes.
 */
using System;
using System.Linq;
namespace DataBaseControlers
{
    public class clsDynamicProperties
    {
        public abstract class DynamicPropertiesSetBase : System.ComponentModel.ICustomTypeDescriptor
        {
            #region Delegate Definition
            /// <summary>
            /// GetProperties ignores the bool result and uses only the out values.
            /// </summary>
            protected delegate bool dlgIsFormatable(string propertyName, out bool isBrowsable, out bool isReadonly, out int order);
            protected delegate PropertyInfoDescriptor[] dlgGetPropertyInfoDescriptorArray();
            protected delegate void dlgSetPropertyInfoDescriptorArray(PropertyInfoDescriptor[] lst);
            #endregion

            #region Delegate Declarition
            /// <summary>
            /// All three delegates must be set before GetProperties runs, because it calls them
            /// without null checks.
            /// </summary>
            protected dlgIsFormatable IsFormatable;
            protected dlgGetPropertyInfoDescriptorArray GetPropertyInfoDescriptorArray;
            protected dlgSetPropertyInfoDescriptorArray SetPropertyInfoDescriptorArray;
            #endregion

            #region "ICustomTypeDescriptor interface implementation"

            public System.ComponentModel.TypeConverter GetConverter()
            {
                // Passing true makes TypeDescriptor skip this object's own ICustomTypeDescriptor,
                // which keeps these calls from coming back here.
                return System.ComponentModel.TypeDescriptor.GetConverter(this, true);
            }

            public System.ComponentModel.EventDescriptorCollection GetEvents(System.Attribute[] attributes)
            {
                return System.ComponentModel.TypeDescriptor.GetEvents(this, attributes, true);
            }

            public System.ComponentModel.EventDescriptorCollection GetEvents()
            {
                return System.ComponentModel.TypeDescriptor.GetEvents(this, true);
            }

            public string GetComponentName()
            {
                return System.ComponentModel.TypeDescriptor.GetComponentName(this, true);
            }

            public object GetPropertyOwner(System.ComponentModel.PropertyDescriptor pd)
            {
                // Every descriptor therefore reads and writes properties on this object itself.
                return this;
            }

            public System.ComponentModel.AttributeCollection GetAttributes()
            {
                return System.ComponentModel.TypeDescriptor.GetAttributes(this, true);
            }

            public System.ComponentModel.PropertyDescriptorCollection GetProperties(System.Attribute[] attributes)
            {
                // The attribute filter is ignored, and the full set is returned.
                return GetProperties();
            }

            public System.ComponentModel.PropertyDescriptorCollection GetProperties()
            {
                bool isBrowsable;
                bool isReadOnly;
                int order;
                // A non-empty cached array means the descriptors were built before, so only their
                // flags are refreshed.
                var lstPropertyInfoDescriptor = GetPropertyInfoDescriptorArray();

                if (lstPropertyInfoDescriptor != null && lstPropertyInfoDescriptor.Length > 0)
                {
                    foreach (var p in lstPropertyInfoDescriptor)
                    {
                        IsFormatable(p.Name, out isBrowsable, out isReadOnly, out order);
                        // Only existing Browsable or ReadOnly attributes are replaced. A property
                        // declared without them never gains one, so IsFormatable has no effect on
                        // that flag. The swap happens in place on the cached descriptors.
                        for (int i = 0; i < p.AttributeArray.Length; i++)
                        {
                            if (p.AttributeArray[i] is System.ComponentModel.BrowsableAttribute)
                                p.AttributeArray[i] = new System.ComponentModel.BrowsableAttribute(isBrowsable);
                            if (p.AttributeArray[i] is System.ComponentModel.ReadOnlyAttribute)
                                p.AttributeArray[i] = new System.ComponentModel.ReadOnlyAttribute(isReadOnly);
                        }
                    }

                    return new System.ComponentModel.PropertyDescriptorCollection(lstPropertyInfoDescriptor.ToArray());

                }
                else
                {
                    // First build: every public instance property, including inherited ones, gets
                    // a descriptor.
                    var lstPInfo = this.GetType().GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
                    var lstProInfoDesc = new PropertyInfoDescriptor[lstPInfo.Length];
                    var attrList = new System.Collections.ArrayList();

                    foreach (System.Reflection.PropertyInfo prop in lstPInfo)
                    {
                        IsFormatable(prop.Name, out isBrowsable, out isReadOnly, out order);

                        // A fresh list per property, so attributes never carry over from the
                        // previous property.
                        attrList = new System.Collections.ArrayList();

                        foreach (System.Attribute attr in prop.GetCustomAttributes(true))
                        {
                            if (attr is System.ComponentModel.BrowsableAttribute)
                                attrList.Add(new System.ComponentModel.BrowsableAttribute(isBrowsable));
                            else if (attr is System.ComponentModel.ReadOnlyAttribute) attrList.Add(new System.ComponentModel.ReadOnlyAttribute(isReadOnly));
                            else
                                attrList.Add(attr);
                        }

                        // The order value is used as the array index, so the orders must be
                        // distinct and run from 0 to the property count minus 1. Example: three
                        // properties with orders 0, 1 and 2 fill the array. A duplicate order
                        // overwrites one entry and leaves a slot null, and an order of 3 or more
                        // throws IndexOutOfRangeException.
                        lstProInfoDesc[order] = new PropertyInfoDescriptor(prop, (System.Attribute[])attrList.ToArray(typeof(System.Attribute)));
                    }

                    ////convert array of properties to list
                    lstPropertyInfoDescriptor = new PropertyInfoDescriptor[lstProInfoDesc.Length];
                    for (int i = 0; i < lstProInfoDesc.Length; i++)
                    {
                        lstPropertyInfoDescriptor[i] = lstProInfoDesc[i];
                    }
                    SetPropertyInfoDescriptorArray(lstPropertyInfoDescriptor);
                    // The returned collection and the cache hold the same descriptor objects.
                    return new System.ComponentModel.PropertyDescriptorCollection(lstProInfoDesc.ToArray());
                }
            }

            public object GetEditor(System.Type editorBaseType)
            {
                return System.ComponentModel.TypeDescriptor.GetEditor(this, editorBaseType, true);
            }

            public System.ComponentModel.PropertyDescriptor GetDefaultProperty()
            {
                return System.ComponentModel.TypeDescriptor.GetDefaultProperty(this, true);
            }

            public System.ComponentModel.EventDescriptor GetDefaultEvent()
            {
                return System.ComponentModel.TypeDescriptor.GetDefaultEvent(this, true);
            }

            public string GetClassName()
            {
                return System.ComponentModel.TypeDescriptor.GetClassName(this, true);
            }
            #endregion
        }

        #region "PropertyInfoDescriptor"
        public class PropertyInfoDescriptor : System.ComponentModel.PropertyDescriptor
        {
            /// <summary>
            /// Target of every value read and write made by this descriptor.
            /// </summary>
            private System.Reflection.PropertyInfo propInfo;

            /// <summary>
            /// Makes the protected base setter public, so GetProperties can swap Browsable and
            /// ReadOnly attributes on an existing descriptor.
            /// </summary>
            public new System.Attribute[] AttributeArray
            {
                get
                {
                    return base.AttributeArray;
                }
                set
                {
                    base.AttributeArray = value;
                }
            }

            public PropertyInfoDescriptor(System.Reflection.PropertyInfo prop, System.Attribute[] attribs) : base(prop.Name, attribs)
            {
                propInfo = prop;
            }

            /// <summary>
            /// Only a DefaultValueAttribute declared directly on the property counts, with inherit
            /// false. Without one the result is null, which turns off resetting and serialization
            /// below.
            /// </summary>
            private object DefaultValue
            {
                get
                {
                    if (propInfo.IsDefined(typeof(System.ComponentModel.DefaultValueAttribute), false))
                    {
                        return ((System.ComponentModel.DefaultValueAttribute)(propInfo.GetCustomAttributes(typeof(System.ComponentModel.DefaultValueAttribute), false)[0])).Value;
                    }
                    return null;
                }
            }

            public override bool IsReadOnly
            {
                get
                {
                    // True only when the attributes include ReadOnly(true). The flag set by
                    // GetProperties is what drives this.
                    return Attributes.Contains(new System.ComponentModel.ReadOnlyAttribute(true));
                }
            }

            public override object GetValue(object component)
            {
                return propInfo.GetValue(component, null);
            }

            public override bool CanResetValue(object component)
            {
                // Example: with a default of 0 and a current value of 5 this returns true. If the
                // property is read-only, has no default, or already holds the default, it returns
                // false.
                return !IsReadOnly && DefaultValue != null && !DefaultValue.Equals(GetValue(component));
            }

            public override void ResetValue(object component)
            {
                SetValue(component, DefaultValue);
            }

            /// <summary>
            /// ResetValue also goes through here, so a reset raises the same change notification.
            /// </summary>
            public override void SetValue(object component, object value)
            {
                propInfo.SetValue(component, value, null);
                // Notifies the handlers registered for this component through AddValueChanged.
                OnValueChanged(component, EventArgs.Empty);
            }

            public override bool ShouldSerializeValue(object component)
            {
                // Same test as CanResetValue: a value is worth serializing only when it is
                // writable and differs from a declared default.
                return !IsReadOnly && DefaultValue != null && !DefaultValue.Equals(GetValue(component));
            }

            public override Type ComponentType
            {
                get
                {
                    // Reports the type that declares the property, which may be a base class of
                    // the component.
                    return propInfo.DeclaringType;
                }
            }

            public override Type PropertyType
            {
                get
                {
                    return propInfo.PropertyType;
                }
            }
        }
        #endregion
    }
}
