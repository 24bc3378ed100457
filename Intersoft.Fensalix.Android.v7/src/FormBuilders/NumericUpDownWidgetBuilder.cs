/*
 * Creates a NumericUpDownWidget for a form property, hosted either by a support Fragment or by a
 * Context, each time with fresh default WidgetSettings.
 */
using Android.Content;
using Android.Support.V4.App;
using Intersoft.Fensalix.Android.ViewBuilders;
using Intersoft.Fensalix.Android.Views;
using Intersoft.Fensalix.Forms;
namespace Intersoft.Fensalix.Android.v7.FormBuilders
{
	public class NumericUpDownWidgetBuilder : NumericStepperWidgetBuilder
	{
		public override IComponentView Build(object viewHost, PropertyDefinition property)
		{
			Fragment fragment = viewHost as Fragment;

			if(fragment != null)
			{
				return new NumericUpDownWidget(fragment, property, new WidgetSettings());
			}

			// A host that is not a Fragment must be a Context; any other object makes this cast
			// throw InvalidCastException.
			return new NumericUpDownWidget((Context)viewHost, property, new WidgetSettings());
		}
	}
}
