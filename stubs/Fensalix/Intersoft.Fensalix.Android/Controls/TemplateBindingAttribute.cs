// Stand-in for the Fensalix framework's template binding marker: written from its callers (030's SignaturePadView).
using System;

namespace Intersoft.Fensalix.Android.Controls
{
    /// <summary>Copies the marked property to the member at Path ("Part.Member") of the control's template (see FrameLayoutBase).</summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class TemplateBindingAttribute : Attribute
    {
        public TemplateBindingAttribute(string path)
        {
            Path = path;
        }

        public string Path { get; private set; }
    }
}
