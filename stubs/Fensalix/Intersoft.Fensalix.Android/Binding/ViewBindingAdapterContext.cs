// Stand-in for the Fensalix framework's view binding adapter context: written from its callers (013's and 030's adapter contexts).
using System.Windows.Input;
using Android.Views;
using Android.Widget;

namespace Intersoft.Fensalix.Android.BindingAdapters
{
    /// <summary>
    /// The context of any View: IsVisible maps to Visibility, Text to a TextView's text (pushed back to TwoWay sources
    /// when code changes it), Command runs on Click with CommandParameter; other properties stay attached to the view.
    /// </summary>
    public class ViewBindingAdapterContext : BindingAdapterContext
    {
        public override void Initialize(object obj)
        {
            base.Initialize(obj);
            var view = obj as View;
            if (view != null)
            {
                view.Click -= OnClick;
                view.Click += OnClick;
            }
        }

        public override void Uninitialize(object obj)
        {
            var view = obj as View;
            if (view != null)
                view.Click -= OnClick;
            base.Uninitialize(obj);
        }

        public override object GetValue(object obj, BindableProperty property)
        {
            var view = obj as View;
            if (view != null && property == BindableProperties.IsVisibleProperty)
                return view.Visibility == ViewStates.Visible;
            var textView = obj as TextView;
            if (textView != null && property == BindableProperties.TextProperty)
                return textView.Text;
            return base.GetValue(obj, property);
        }

        public override bool SetValue(object obj, BindableProperty property, object value)
        {
            var view = obj as View;
            if (view != null && property == BindableProperties.IsVisibleProperty)
            {
                view.Visibility = value is bool && (bool)value ? ViewStates.Visible : ViewStates.Gone;
                return true;
            }
            var textView = obj as TextView;
            if (textView != null && property == BindableProperties.TextProperty)
            {
                textView.Text = value == null ? null : value.ToString();
                return true;
            }
            return base.SetValue(obj, property, value);
        }

        private static void OnClick(object sender, System.EventArgs e)
        {
            var command = sender.GetPropertyValue<ICommand>(BindableProperties.CommandProperty);
            var parameter = sender.GetPropertyValue(BindableProperties.CommandParameterProperty);
            if (command != null && command.CanExecute(parameter))
                command.Execute(parameter);
        }
    }

    /// <summary>The context of buttons: as a View's.</summary>
    public class ButtonBaseBindingAdapterContext : ViewBindingAdapterContext
    {
    }
}
