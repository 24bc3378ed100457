/*
 * Handles Back for a form activity. When the owner is an IForm, it runs the form's cancel command
 * if it can execute, sends a root activity's task to the background, and always consumes the
 * press.
 */
using System;
using System.Windows.Input;
using Android.Views;
using Intersoft.Fensalix.Forms;

namespace Intersoft.Fensalix.Android.Infrastructure
{
	internal class FormActivityContext : FragmentActivityContext
	{
		internal IForm IFormActivity
		{
			get { return Context as IForm; }
		}

		internal override Boolean OnBackPressed()
        {
			if (Context != null)
			{
				if (IFormActivity != null)
				{
					FormDefinition form = IFormActivity.Form;
					if (form != null)
					{
						if (IFormActivity.Form.CancelCommand != null)
						{
	                        // CancelCommand is a property path resolved against the owner's view
	                        // model.
	                        ICommand cancelCommand = ((ISupportViewModel)Context).ViewModel.GetPropertyPathValue<ICommand>(IFormActivity.Form.CancelCommand);
							if (cancelCommand != null && cancelCommand.CanExecute(null))
								cancelCommand.Execute(null);
						}
					}

					if (Activity != null && Activity.IsRootView())
						Activity.MoveTaskToBack(true);

					return true;
				}
			}

            return false;
        }
	}
}
