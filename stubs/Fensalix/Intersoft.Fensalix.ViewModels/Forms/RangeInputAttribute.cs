// Stand-in for the Fensalix framework's form-metadata [RangeInput] attribute: written from its callers.
using System;

namespace Intersoft.Fensalix.Forms
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class RangeInputAttribute : Attribute
    {
        public RangeInputAttribute() { }
        public int MaxValue { get; set; }
        public int MinValue { get; set; }
    }
}
