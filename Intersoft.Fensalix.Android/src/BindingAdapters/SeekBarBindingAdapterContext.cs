/*
 * Binds a SeekBar's Progress to Value. Initialize subscribes to ProgressChanged so each change is
 * pushed to the source, and Uninitialize removes that handler. SetValue converts the incoming
 * value to an int and assigns it on the UI thread.
 */
using System;
using Android.Widget;

namespace Intersoft.Fensalix.Android.BindingAdapters
{
	class SeekBarBindingAdapterContext : ViewBindingAdapterContext
	{
		public override void Initialize(object obj)
		{
			base.Initialize(obj);
			if (obj is SeekBar seekBar)
				seekBar.ProgressChanged += OnProgressChanged;
		}

		public override object GetValue(object obj, BindableProperty property)
		{
			var seekbar = obj as SeekBar;
			if (seekbar != null)
			{
				if (property == BindableProperties.ValueProperty)
					return seekbar.Progress;
			}
			return base.GetValue(obj, property);
		}

		public override bool SetValue(object obj, BindableProperty property, object value)
		{
			var seekbar = obj as SeekBar;
			if (seekbar != null)
			{
				if (property == BindableProperties.ValueProperty)
				{
					int progress = 0;
					if (value != null)
						progress = (int)Convert.ChangeType(value, typeof(Int32));

					BindingAdapter.RunOnUIThread(() => seekbar.Progress = progress);

					return true;
				}
			}

			return base.SetValue(obj, property, value);
		}

		public override void Uninitialize(object obj)
		{
			// Detaching the handler stops a released SeekBar from updating the source.
			if (obj is SeekBar seekBar)
                seekBar.ProgressChanged -= OnProgressChanged;

            base.Uninitialize(obj);
		}

        private void OnProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
		{
			if (sender is SeekBar seekBar)
				BindingAdapter.UpdateSource(seekBar, BindableProperties.ValueProperty);
        }
	}
}
