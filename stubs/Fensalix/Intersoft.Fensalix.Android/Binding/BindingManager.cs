// Stand-in for the Fensalix framework's binding manager (Intersoft.Fensalix; kept in 013 because it drives the Android adapters): written from its callers (013, 030, the app parts).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.BindingAdapters;

namespace Intersoft.Fensalix
{
    /// <summary>
    /// Keeps the live bindings of each view context: Register(context, binding) finds the target view by name,
    /// writes the source value into it (a command in any mode) and follows the source's PropertyChanged; UpdateSource
    /// writes a view's value back for TwoWay and OneWayToSource bindings. Adapters are looked up by the view's type or its bases.
    /// </summary>
    public static class BindingManager
    {
        private static readonly Dictionary<Type, BindingAdapter> Adapters = new Dictionary<Type, BindingAdapter>();
        private static readonly BindingAdapter DefaultAdapter = new BindingAdapter();
        private static readonly Dictionary<object, List<BindingContext>> Bindings = new Dictionary<object, List<BindingContext>>();
        private static readonly List<object> ViewContexts = new List<object>();
        // The host has no UI thread: screens come and go from the app's background work too, so the registry takes turns.
        private static readonly object Sync = new object();

        public static void AddBindingAdapter<TView, TAdapter>() where TAdapter : BindingAdapter, new()
        {
            Adapters[typeof(TView)] = new TAdapter();
        }

        public static BindingAdapter GetBindingAdapter(Type targetType)
        {
            for (var type = targetType; type != null; type = type.BaseType)
            {
                BindingAdapter adapter;
                if (Adapters.TryGetValue(type, out adapter))
                    return adapter;
            }
            return DefaultAdapter;
        }

        public static IViewContext GetViewContext(int hashCode)
        {
            lock (Sync)
            {
                return ViewContexts.FirstOrDefault(c => c.GetHashCode() == hashCode) as IViewContext;
            }
        }

        /// <summary>The latest registered view context of the given kind (Activity, Fragment) that shows the view model.</summary>
        public static object GetViewContext(object viewModel, Type contextType)
        {
            lock (Sync)
            {
                return ViewContexts.LastOrDefault(c => contextType.IsInstanceOfType(c) && c is ISupportViewModel && ((ISupportViewModel)c).ViewModel == viewModel);
            }
        }

        public static void Register(object viewContext)
        {
            lock (Sync)
            {
                if (!ViewContexts.Contains(viewContext))
                    ViewContexts.Add(viewContext);
            }
        }

        public static void Register(object viewContext, BindingContext binding)
        {
            lock (Sync)
            {
                Register(viewContext);
                if (binding.Target == null && !string.IsNullOrEmpty(binding.TargetName))
                {
                    var context = viewContext as IViewContext;
                    binding.Target = context != null ? context.FindName(binding.TargetName) : null;
                }
                if (binding.Target == null || binding.Binding == null)
                    return;

                List<BindingContext> list;
                if (!Bindings.TryGetValue(viewContext, out list))
                    Bindings[viewContext] = list = new List<BindingContext>();
                list.Add(binding);

                var adapter = GetBindingAdapter(binding.Target.GetType()).Context;
                adapter.Initialize(binding.Target);
                adapter.Attach(binding.Target, binding);

                // A command goes to the view whatever the mode: the view runs it and has none to hand back.
                var toTarget = binding.Binding.Mode != BindingMode.OneWayToSource
                    || BindingPath.GetValue(binding.Binding.Source, binding.Binding.Path) is System.Windows.Input.ICommand;
                if (toTarget)
                    UpdateTarget(binding);
                else
                    WriteSource(binding);

                if (toTarget && binding.Binding.Mode != BindingMode.OneTime)
                    Observe(binding);
            }
        }

        /// <summary>Listens to each object along the source path ("AppViewModel.TableLayoutVisible": the view model, then its
        /// AppViewModel): a change of any segment updates the target, and one before the last listens anew further on.</summary>
        private static void Observe(BindingContext binding)
        {
            Unobserve(binding);
            var path = binding.Binding.Path;
            var segments = string.IsNullOrEmpty(path) || path == "." ? new[] { "" } : path.Split('.');
            object current = binding.Binding.Source;
            for (int i = 0; i < segments.Length && current != null; i++)
            {
                var observed = current as INotifyPropertyChanged;
                if (observed != null)
                {
                    string name = segments[i];
                    bool last = i == segments.Length - 1;
                    PropertyChangedEventHandler handler = (sender, e) =>
                    {
                        if (!string.IsNullOrEmpty(e.PropertyName) && e.PropertyName != name)
                            return;
                        if (!last)
                            lock (Sync)
                                Observe(binding);
                        UpdateTarget(binding);
                    };
                    observed.PropertyChanged += handler;
                    binding.Observed.Add(Tuple.Create(observed, handler));
                }
                current = BindingPath.GetValue(current, segments[i]);
            }
        }

        private static void Unobserve(BindingContext binding)
        {
            foreach (var observed in binding.Observed)
                observed.Item1.PropertyChanged -= observed.Item2;
            binding.Observed.Clear();
        }

        public static void Unregister(object viewContext)
        {
            lock (Sync)
            {
                List<BindingContext> list;
                if (Bindings.TryGetValue(viewContext, out list))
                {
                    foreach (var binding in list.ToList())
                        Unregister(viewContext, binding);
                    Bindings.Remove(viewContext);
                }
                ViewContexts.Remove(viewContext);
            }
        }

        public static void Unregister(object viewContext, BindingContext binding)
        {
            lock (Sync)
            {
                Unobserve(binding);
                if (binding.Target != null)
                    GetBindingAdapter(binding.Target.GetType()).Context.Detach(binding.Target, binding);
                List<BindingContext> list;
                if (Bindings.TryGetValue(viewContext, out list))
                    list.Remove(binding);
            }
        }

        /// <summary>Writes the view's current value of the property to every TwoWay or OneWayToSource binding of it.</summary>
        public static void UpdateSource(object target, BindableProperty property)
        {
            lock (Sync)
            {
                foreach (var binding in Bindings.Values.SelectMany(l => l).Where(b => b.Target == target && b.Property == property).ToList())
                {
                    if (binding.Binding.Mode == BindingMode.TwoWay || binding.Binding.Mode == BindingMode.OneWayToSource)
                        WriteSource(binding);
                }
            }
        }

        private static void WriteSource(BindingContext binding)
        {
            var value = GetBindingAdapter(binding.Target.GetType()).Context.GetValue(binding.Target, binding.Property);
            var description = binding.Binding;
            if (description.Converter != null)
                value = description.Converter.ConvertBack(value, typeof(object), description.ConverterParameter, CultureInfo.CurrentCulture);
            BindingPath.SetValue(description.Source, description.Path, value);
        }

        private static void UpdateTarget(BindingContext binding)
        {
            var description = binding.Binding;
            var value = BindingPath.GetValue(description.Source, description.Path);
            if (description.Converter != null)
                value = description.Converter.Convert(value, typeof(object), description.ConverterParameter, CultureInfo.CurrentCulture);
            if (!string.IsNullOrEmpty(description.StringFormat) && value != null)
                value = string.Format(CultureInfo.CurrentCulture, description.StringFormat, value);
            GetBindingAdapter(binding.Target.GetType()).Context.SetValue(binding.Target, binding.Property, value);
        }
    }
}
