/*
 * Binds a CompoundButton's Checked state to both IsChecked and Value, on top of the button base
 * binding. When the check state changes, the handler pushes both properties to the source. If the
 * change came while the button was pressed, the handler first hides the keyboard, clears focus and
 * runs the bound command.
 */
using System.Windows.Input;
using Android.App;
using Android.Widget;

namespace Intersoft.Fensalix.Android.BindingAdapters
{
    class ToggleButtonBindingAdapterContext : ButtonBaseBindingAdapterContext
    {
		public override void Initialize(object obj)
		{
			base.Initialize(obj);
			if (obj is CompoundButton button)
				button.CheckedChange += OnCheckedChanged;
		}

		public override object GetValue(object obj, BindableProperty property)
		{
			var toggle = obj as CompoundButton;

			if (toggle != null)
			{
				if (property == BindableProperties.IsCheckedProperty ||
				    property == BindableProperties.ValueProperty)
					return toggle.Checked;
			}

			return base.GetValue(obj, property);
		}

		public override bool SetValue(object obj, BindableProperty property, object value)
		{
			var toggle = obj as CompoundButton;

            if (toggle != null)
            {
                if (property == BindableProperties.IsCheckedProperty || property == BindableProperties.ValueProperty)
                {
                    bool isChecked = false;

                    // Anything other than a bool, including null, unchecks the button.
                    if (value != null && value is bool)
                        isChecked = (bool)value;

                    BindingAdapter.RunOnUIThread(() => toggle.Checked = isChecked);

                    return true;
                }
            }

			return base.SetValue(obj, property, value);
		}

        public override void Uninitialize(object obj)
		{
			if (obj is CompoundButton button)
				button.CheckedChange -= OnCheckedChanged;

			base.Uninitialize(obj);
		}

		private static void OnCheckedChanged(object sender, CompoundButton.CheckedChangeEventArgs e)
		{
			if (sender is CompoundButton button)
			{
				var pressed = button.Pressed;

				// The command branch runs only while the button is pressed. A change made by
				// SetValue with no touch in progress skips it and only updates the source.
				if (pressed)
				{
					AndroidUtility.HideKeyboard(button.Context, button);

					if (button.Context is Activity activity && activity.CurrentFocus != null)
					{
						activity.CurrentFocus.ClearFocus();
					}

					var isChecked = button.Checked;

					var command = button.GetPropertyValue<ICommand>(BindableProperties.CommandProperty);
					var commandParameter = button.GetPropertyValue(BindableProperties.CommandParameterProperty);

					// Without a CommandParameter, the command receives the new checked state, for
					// example true after checking.
					if (commandParameter == null)
						commandParameter = isChecked;

					if (command != null && command.CanExecute(commandParameter))
					{
						command.Execute(commandParameter);

						// Reasserts the checked state captured before the command ran, in case the
						// command altered it.
						button.Checked = isChecked;
					}
				}

				BindingAdapter.UpdateSource(sender, BindableProperties.IsCheckedProperty);
				BindingAdapter.UpdateSource(sender, BindableProperties.ValueProperty);
			}
		}
	}
}
