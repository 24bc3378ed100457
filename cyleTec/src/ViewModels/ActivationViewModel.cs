/*
 * Sets up an editor over a new, empty activation form whose field rules come from the activation
 * form metadata type; navigation only defers to the base class.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Models;

namespace cyleTec.ViewModels
{
	public class ActivationViewModel : EditorViewModelBase<ActivationFormModel>
	{
		public ActivationViewModel()
		{
			Item = new ActivationFormModel();
		}

		public override Type FormMetadataType
		{
			get { return typeof( ActivationFormMetadata ); }
		}

		public override void Navigated( NavigatedParameter parameter )
		{
			base.Navigated( parameter );
		}
	}
}
