// Stand-in for the Fensalix framework's templated frame layout control base: written from its callers (030's SignaturePadView, 037's TableLayout).
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix.Android.BindingAdapters;

namespace Intersoft.Fensalix.Android.Controls
{
    /// <summary>
    /// A FrameLayout whose properties live in a ControlContext. Made from code or a layout, it reads its attributes,
    /// inflates its LayoutId into itself and calls OnViewCreated, where the control finds its templated parts; a
    /// property marked [TemplateBinding("Part.Member")] is copied to that member of the part whenever it changes.
    /// A binding of a bindable property reaches the control's Property that maps to it.
    /// </summary>
    public abstract class FrameLayoutBase : FrameLayout, IView, INotifyPropertyChanged
    {
        static FrameLayoutBase()
        {
            BindingManager.AddBindingAdapter<FrameLayoutBase, ControlBindingAdapter>();
        }

        protected FrameLayoutBase(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            ControlContext = new ControlContext(this);
        }

        protected FrameLayoutBase(Context context)
            : base(context)
        {
            Initialize(context, null, null, 0, 0);
        }

        protected FrameLayoutBase(Context context, IAttributeSet attrs, int[] attributes, int defStyleAttr, int defStyleRes)
            : base(context, attrs)
        {
            Initialize(context, attrs, attributes, defStyleAttr, defStyleRes);
        }

        internal ControlContext ControlContext { get; private set; }

        /// <summary>The layout inflated into the control.</summary>
        public virtual int LayoutId { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        private void Initialize(Context context, IAttributeSet attrs, int[] attributes, int defStyleAttr, int defStyleRes)
        {
            ControlContext = new ControlContext(this);
            ControlContext.Initialize(context, attrs, attributes, defStyleAttr, defStyleRes);

            var inflater = context != null ? LayoutInflater.From(context) : null;
            if (inflater != null && LayoutId > 0)
                inflater.Inflate(LayoutId, this, true);

            OnViewCreated();
            ApplyTemplateBindings(null);
        }

        /// <summary>Runs once the layout is in: find the templated parts here.</summary>
        protected virtual void OnViewCreated()
        {
        }

        protected virtual void OnPropertyChanged(Property property, object oldValue, object newValue)
        {
        }

        public object GetValue(Property property)
        {
            return ControlContext.GetValue(property);
        }

        public void SetValue(Property property, object value)
        {
            ControlContext.SetValue(property, value, true);
            ControlContext.UpdateBinding(property);
        }

        void IView.OnPropertyChanged(Property property, object oldValue, object newValue)
        {
            OnPropertyChanged(property, oldValue, newValue);
            ApplyTemplateBindings(property.Name);
        }

        void IView.OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(propertyName);
        }

        /// <summary>Tells PropertyChanged listeners (037's TableLayout raises it for its own members).</summary>
        protected void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        void IView.MergeDrawableStates(int[] baseState, int[] additionalState)
        {
            MergeDrawableStates(baseState, additionalState);
        }

        /// <summary>Copies the [TemplateBinding] properties (all, or the named one) to their parts' members.</summary>
        private void ApplyTemplateBindings(string propertyName)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            foreach (var member in GetType().GetProperties(flags))
            {
                var attribute = member.GetCustomAttributes(typeof(TemplateBindingAttribute), true).OfType<TemplateBindingAttribute>().FirstOrDefault();
                if (attribute == null || string.IsNullOrEmpty(attribute.Path) || (propertyName != null && member.Name != propertyName))
                    continue;
                var segments = attribute.Path.Split('.');
                object target = this;
                for (int i = 0; i < segments.Length - 1 && target != null; i++)
                {
                    var part = target.GetType().GetProperty(segments[i], flags);
                    target = part != null ? part.GetValue(target) : null;
                }
                var targetMember = target != null ? target.GetType().GetProperty(segments[segments.Length - 1], flags) : null;
                if (targetMember == null || !targetMember.CanWrite)
                    continue;
                var value = member.GetValue(this);
                if (value == null || targetMember.PropertyType.IsInstanceOfType(value))
                    targetMember.SetValue(target, value);
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing && ControlContext != null)
                ControlContext.DisposePropertyBag();
        }

        /// <summary>Reads and writes a control's Property through the bindable property it maps to.</summary>
        private sealed class ControlBindingAdapter : BindingAdapter
        {
            internal override BindingAdapterContext ResolveContext()
            {
                return new ControlBindingAdapterContext();
            }
        }

        private sealed class ControlBindingAdapterContext : ViewBindingAdapterContext
        {
            private static Property Find(object obj, BindableProperty property)
            {
                return property == null ? null : Metadata.GetProperties(obj.GetType()).LastOrDefault(p => p.BindableProperty == property);
            }

            public override object GetValue(object obj, BindableProperty property)
            {
                var control = obj as FrameLayoutBase;
                var controlProperty = control != null ? Find(obj, property) : null;
                return controlProperty != null ? control.GetValue(controlProperty) : base.GetValue(obj, property);
            }

            public override bool SetValue(object obj, BindableProperty property, object value)
            {
                var control = obj as FrameLayoutBase;
                var controlProperty = control != null ? Find(obj, property) : null;
                if (controlProperty == null)
                    return base.SetValue(obj, property, value);
                control.ControlContext.SetValue(controlProperty, value, true);
                return true;
            }
        }
    }
}
