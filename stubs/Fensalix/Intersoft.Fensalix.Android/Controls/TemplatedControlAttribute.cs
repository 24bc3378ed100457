// Stand-in for the Fensalix framework's templated-part marker: written from its callers (030's SignaturePadView, 037's TableLayout).
using System;

namespace Intersoft.Fensalix.Android.Controls
{
    /// <summary>Marks a member of a templated control that holds a part of its template.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class TemplatedControlAttribute : Attribute
    {
    }
}
