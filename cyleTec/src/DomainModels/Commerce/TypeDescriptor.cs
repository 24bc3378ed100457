/*
 * Converter lookup whose GetConverter ignores the given type and returns a new TypeDescriptor on
 * every call.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class TypeDescriptor
    {
        public static TypeDescriptor GetConverter(Type propertyType)
        {           
            return new TypeDescriptor();
        }

        public object ConvertFrom(object data)
        {
            return 0;
        }
    }
}
