// Stand-in for the Fensalix framework's DateTimeSerializationAttribute: written from its callers.
using System;

namespace Intersoft.Fensalix
{
    /// <summary>Says which DateTimeKind a date property is written in.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class DateTimeSerializationAttribute : Attribute
    {
        public DateTimeSerializationAttribute(DateTimeKind kind)
        {
            Kind = kind;
        }

        public DateTimeKind Kind { get; private set; }
    }
}
