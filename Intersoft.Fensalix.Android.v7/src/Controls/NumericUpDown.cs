using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using System;

#region Intersoft imports

using Intersoft.Fensalix.Android;

#endregion

namespace Intersoft.Fensalix.Android.v7.Controls
{
    /// <summary>
    /// Represents a NumericUpDown Control model.
    /// </summary>
    public class NumericUpDown : Intersoft.Fensalix.Android.NumericStepper
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="NumericUpDown"/> class.
        /// </summary>
        /// <param name="context">The view context.</param>
        public NumericUpDown(Context context) 
			: base(context)
		{
		}

		/// <summary>
        /// Initializes a new instance of the <see cref="NumericUpDown"/> class.
        /// </summary>
        /// <param name="context">The view context.</param>
        /// <param name="attrs">The attributes.</param>
        public NumericUpDown(Context context, IAttributeSet attrs) 
			: base(context, attrs)
		{
		}

		/// <summary>
        /// Initializes a new instance of the <see cref="NumericUpDown"/> class.
        /// </summary>
        /// <param name="context">The view context.</param>
        /// <param name="attrs">The attributes.</param>
        /// <param name="defStyle">The style.</param>
        public NumericUpDown(Context context, IAttributeSet attrs, int defStyle) 
			: base(context, attrs, defStyle)
		{
		}

		/// <summary>
        /// A constructor that is called when creating a managed representation of an existing Java object.
        /// </summary>
        /// <param name="javaReference">The reference to the Java object.</param>
        /// <param name="transfer">The Java object reference handling options.</param>
		protected NumericUpDown(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

        #endregion

        /// <summary>
        /// The native UI initialization method that defines the UI structure tree and other related preparations.
        /// </summary>
        protected override void InitializeView()
        {
            // Passing this as the root lets the layout's own parameters apply, while false keeps
            // it unattached so AddView below can add it once. With true, Inflate would return this
            // control itself, and AddView would then fail.
            global::Android.Views.View numericContainer = LayoutInflater.Inflate(Intersoft.Fensalix.Android.v7.Resource.Layout.numeric_up_down_layout, this, false);
            AddView(numericContainer);

            // All three ids must exist in numeric_up_down_layout. FindViewById returns null for an
            // id it cannot find.
            this.NumericBox = numericContainer.FindViewById<TextView>(Resource.Id.numeric_box);
            this.DecreaseButton = numericContainer.FindViewById(Resource.Id.decrease_button);
            this.IncreaseButton = numericContainer.FindViewById(Resource.Id.increase_button);

			// The bounds are set before Value, so the starting value of zero is assigned against
			// the final range of 0 to Int32.MaxValue.
			this.MinValue = 0;
			this.MaxValue = Int32.MaxValue;
			this.Value = 0;
			this.Step = 1;
        }
    }
}
