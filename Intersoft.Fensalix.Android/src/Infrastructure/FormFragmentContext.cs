/*
 * Fragment context for forms. Disposal runs the base cleanup first, then disposes every property
 * view and the form view and detaches the form. Cancel and save resolve their command paths
 * against the fragment's view model and run the command with the given parameter only if
 * CanExecute allows it.
 */
using System;
using System.Windows.Input;
using Intersoft.Fensalix.Forms;

namespace Intersoft.Fensalix.Android.Infrastructure
{
	internal class FormFragmentContext : FragmentContext
	{
		Boolean isCloseNavigationHandled;

		internal IForm IForm
		{
			get { return Context as IForm; }
		}

		internal Boolean IsCloseNavigationHandled
		{
			get { return isCloseNavigationHandled; }
			set { isCloseNavigationHandled = value; }
		}

		internal override void DisposeFragment()
		{
			base.DisposeFragment();

			if (IForm != null)
			{
				FormDefinition form = IForm.Form;
				
				if (form != null)
				{
					PropertyDefinition[] properties = IForm.Form.GetProperties();
					foreach (PropertyDefinition property in properties)
					{
						if (property.View != null)
						{
							property.View.Dispose();
							// The reference is cleared so the property keeps no disposed view.
							property.View = null;
						}
					}
				
					if (IForm.Form.View != null)
					{
						IForm.Form.View.Dispose();
					}
				
					// With Form null, a later DisposeFragment call skips this whole block.
					IForm.Form = null;
				}
			}
		}

		internal override void OnDestroyView()
		{
			base.OnDestroyView();
		}

		void CancelForm(Object parameter)
		{
			if (IFragment != null && IForm != null)
			{
				// A null Form would throw here, because only IForm itself is checked.
				ICommand command = ((ISupportViewModel)IFragment).ViewModel.GetPropertyPathValue<ICommand>(IForm.Form.CancelCommand);
				if (command != null && command.CanExecute(parameter))
					command.Execute(parameter);
			}
		}

		void SaveForm(Object parameter)
		{
			if (IFragment != null && IForm != null)
			{
				ICommand command = ((ISupportViewModel)IFragment).ViewModel.GetPropertyPathValue<ICommand>(IForm.Form.SaveCommand);
				if (command != null && command.CanExecute(parameter))
					command.Execute(parameter);
			}
		}
	}
}
