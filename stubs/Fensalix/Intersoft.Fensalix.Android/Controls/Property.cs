// Stand-in for the Fensalix framework's control (dependency-style) property: written from its callers.
using System;

namespace Intersoft.Fensalix.Android.Controls
{
    /// <summary>A property of a control kept in the control's ControlContext: its default, the styleable attribute it reads, and the bindable property it maps to.</summary>
    public class Property
    {
        public Property(Type ownerType, string name, Type propertyType, PropertyTypes propertyTypes)
            : this(ownerType, name, propertyType, null, 0, propertyTypes)
        {
        }

        public Property(Type ownerType, string name, Type propertyType, object defaultValue, int styleableIndex, PropertyTypes propertyTypes)
            : this(ownerType, name, propertyType, defaultValue, styleableIndex, propertyTypes, false, null)
        {
        }

        public Property(Type ownerType, string name, Type propertyType, object defaultValue, int styleableIndex, PropertyTypes propertyTypes, BindableProperty bindableProperty)
            : this(ownerType, name, propertyType, defaultValue, styleableIndex, propertyTypes, false, bindableProperty)
        {
        }

        /// <summary>(037's TableLayout) the bindable property before the read-only flag.</summary>
        public Property(Type ownerType, string name, Type propertyType, object defaultValue, int styleableIndex, PropertyTypes propertyTypes, BindableProperty bindableProperty, bool isReadOnly)
            : this(ownerType, name, propertyType, defaultValue, styleableIndex, propertyTypes, isReadOnly, bindableProperty)
        {
        }

        public Property(Type ownerType, string name, Type propertyType, object defaultValue, int styleableIndex, PropertyTypes propertyTypes, bool isReadOnly, BindableProperty bindableProperty)
        {
            OwnerType = ownerType;
            Name = name;
            PropertyType = propertyType;
            DefaultValue = defaultValue;
            StyleableIndex = styleableIndex;
            PropertyTypes = propertyTypes;
            IsReadOnly = isReadOnly;
            BindableProperty = bindableProperty;
        }

        public Type OwnerType { get; private set; }
        public string Name { get; private set; }
        public Type PropertyType { get; private set; }
        public object DefaultValue { get; private set; }
        public int StyleableIndex { get; private set; }
        public PropertyTypes PropertyTypes { get; private set; }
        public bool IsReadOnly { get; private set; }
        public BindableProperty BindableProperty { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
