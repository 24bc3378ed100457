using System;
using System.Linq;
using System.Reflection;

namespace Intersoft.Fensalix.Data.EntityModel
{
    public class DataEntityProperty<TInstance, TValue> : DataEntityProperty
        where TInstance : class
    {
        public DataEntityProperty(
            string propertyName,
            bool isNullable,
            bool isPartOfKey = false,
            bool isAutoIncrementing = false,
            string relatedNavigationPropertyName = "",
            string relatedNavigationPropertyKey = "",
            object defaultValue = null,
            bool isNativeProperty = true,
            bool isComplexType = false,
            bool isComputed = false)
            : base(typeof(TInstance), propertyName, typeof(TValue), isNullable)
        {
            // An explicit default wins; only a null default falls back to the per-type zero value.
            if (defaultValue != null)
                DefaultValue = defaultValue;
            else
                InitializeDefaultValue();
            IsPartOfKey = isPartOfKey;
            IsNativeProperty = isNativeProperty;
            RelatedNavigationPropertyName = relatedNavigationPropertyName;
            IsAutoIncrementing = isAutoIncrementing;
            IsComplexType = isComplexType;
            // Naming a related navigation property is what makes this a foreign key.
            IsForeignKeyProperty = !string.IsNullOrEmpty(relatedNavigationPropertyName);
            IsComputed = isComputed;
            // An empty key here makes RelatedNavigationPropertyKey fall back to Name.
            RelatedNavigationPropertyKey = relatedNavigationPropertyKey;
        }

        /// <summary>
        /// Boxes the zero value of the exact TValue type, so Int16 gets a short 0, not an int 0.
        /// Nullable value types and other types match no branch and keep a null default.
        /// </summary>
        private void InitializeDefaultValue()
        {
            Type type = typeof(TValue);

            if (type == typeof(Boolean))
                DefaultValue = false;
            else if (type == typeof(Byte))
                DefaultValue = (Byte)0;
            else if (type == typeof(Char))
                DefaultValue = (Char)'\0';
            else if (type == typeof(DateTime))
            {
                // DateTime.MinValue is the same value as default(DateTime).
                DateTime value = DateTime.MinValue;
                DefaultValue = value;
            }
            else if (type == typeof(Decimal))
                DefaultValue = 0M;
            else if (type == typeof(Double))
                DefaultValue = 0D;
            else if (type == typeof(Guid))
            {
                Guid value = Guid.Empty;
                DefaultValue = value;
            }
            else if (type == typeof(Int16))
                DefaultValue = (short)0;
            else if (type == typeof(Int32))
                DefaultValue = 0;
            else if (type == typeof(Int64))
                DefaultValue = 0L;
            else if (type == typeof(SByte))
                DefaultValue = (sbyte)0;
            else if (type == typeof(Single))
                DefaultValue = 0F;
            else if (type == typeof(String))
            {
                string value = string.Empty;
                DefaultValue = value;
            }
            else if (type == typeof(TimeSpan))
            {
                TimeSpan value = TimeSpan.Zero;
                DefaultValue = value;
            }
            else if (type == typeof(UInt16))
                DefaultValue = (ushort)0;
            else if (type == typeof(UInt32))
                DefaultValue = (uint)0;
            else if (type == typeof(UInt64))
                DefaultValue = (ulong)0;
            else if (type.IsEnum)
            {
                FieldInfo member = type.GetFields(BindingFlags.Static | BindingFlags.Public)
                    .FirstOrDefault();

                // An enum with no members leaves DefaultValue null.
                if (member != null)
                    DefaultValue = member.GetValue(null);
            }
        }
    }
}
