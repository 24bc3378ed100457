/*
 * Marker attribute for properties or fields; it adds nothing to BindingAttribute.
 */
using System;
using Intersoft.Fensalix.Forms;

namespace cyleTec
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class NumericStepperMaxValueBindingAttribute : BindingAttribute
    {
    }
}
