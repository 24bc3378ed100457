// Stand-in for the Fensalix framework's v7 item binding adapters (views inside list rows that write back to their row item): written from their callers (RecyclerViewFragment registers one per view type; the adapter attaches a row's views to them).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Android.Views;
using Android.Widget;

namespace Intersoft.Fensalix.Android.v7
{
    /// <summary>
    /// Keeps each attached view's bindings; when the view changes a bound property, the value goes to that binding's
    /// source (the row item, or the list's view model for a view model binding) for TwoWay and OneWayToSource bindings.
    /// </summary>
    public abstract class ItemBindingAdapter : IItemBindingAdapter
    {
        readonly System.Runtime.CompilerServices.ConditionalWeakTable<object, Attachment> attachments = new System.Runtime.CompilerServices.ConditionalWeakTable<object, Attachment>();

        class Attachment
        {
            internal IViewModel ViewModel;
            internal object Item;
            internal List<BindingContext> Bindings;
        }

        public bool Attach(object view, IViewModel viewModel, object item, List<BindingContext> bindings)
        {
            if (view == null || bindings == null)
                return false;
            Attachment attachment;
            var isNew = !attachments.TryGetValue(view, out attachment);
            if (isNew)
            {
                attachment = new Attachment();
                attachments.Add(view, attachment);
            }
            attachment.ViewModel = viewModel;
            attachment.Item = item;
            attachment.Bindings = bindings;
            return isNew ? Wire(view) : true;
        }

        /// <summary>Subscribes to the view's own changes; false when the view has none to follow.</summary>
        protected abstract bool Wire(object view);

        /// <summary>Writes the view's new value of the property to the sources of its TwoWay bindings of it.</summary>
        protected void UpdateSource(object view, BindableProperty property, object value)
        {
            Attachment attachment;
            if (!attachments.TryGetValue(view, out attachment))
                return;
            foreach (var binding in attachment.Bindings.Where(b => b.Property == property && b.Binding != null))
            {
                if (binding.Binding.Mode != BindingMode.TwoWay && binding.Binding.Mode != BindingMode.OneWayToSource)
                    continue;
                var source = binding.Binding.Source ?? (view is View ? ((View)view).GetBindingSource(property) : null) ?? attachment.Item;
                BindingPath.SetValue(source, binding.Binding.Path, value);
            }
        }

        /// <summary>The item of the row the view was last attached for.</summary>
        protected object GetItem(object view)
        {
            Attachment attachment;
            return attachments.TryGetValue(view, out attachment) ? attachment.Item : null;
        }
    }

    /// <summary>A button in a row runs its bound Command with its CommandParameter (the row item when none is bound).</summary>
    public class ItemButtonBindingAdapter : ItemBindingAdapter
    {
        protected override bool Wire(object view)
        {
            var button = view as View;
            if (button == null)
                return false;
            button.Click += (sender, e) =>
            {
                var command = button.GetPropertyValue(BindableProperties.CommandProperty) as ICommand;
                var parameter = button.GetPropertyValue(BindableProperties.CommandParameterProperty) ?? GetItem(button);
                if (command != null && command.CanExecute(parameter))
                    command.Execute(parameter);
            };
            return true;
        }
    }

    /// <summary>A check box in a row writes IsChecked back.</summary>
    public class ItemCheckBoxBindingAdapter : ItemBindingAdapter
    {
        protected override bool Wire(object view)
        {
            var checkBox = view as CompoundButton;
            if (checkBox == null)
                return false;
            checkBox.CheckedChange += (sender, e) => UpdateSource(checkBox, BindableProperties.IsCheckedProperty, e.IsChecked);
            return true;
        }
    }

    /// <summary>A numeric stepper in a row writes Value back.</summary>
    public class ItemNumericStepperBindingAdapter : ItemBindingAdapter
    {
        protected override bool Wire(object view)
        {
            var stepper = view as NumericStepper;
            if (stepper == null)
                return false;
            stepper.ValueChanged += (sender, e) => UpdateSource(stepper, BindableProperties.ValueProperty, stepper.Value);
            return true;
        }
    }

    /// <summary>An edit text in a row: the stand-in text view raises no text change to follow, so nothing is wired.</summary>
    public class ItemEditTextBindingAdapter : ItemBindingAdapter
    {
        protected override bool Wire(object view)
        {
            return false;
        }
    }

    /// <summary>A spinner in a row: the stand-in spinner raises no selection change to follow, so nothing is wired.</summary>
    public class ItemSpinnerBindingAdapter : ItemBindingAdapter
    {
        protected override bool Wire(object view)
        {
            return false;
        }
    }
}
