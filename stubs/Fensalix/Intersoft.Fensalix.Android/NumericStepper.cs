// Stand-in for the Fensalix framework's numeric stepper control (a number box with decrease/increase buttons): written from its callers.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Intersoft.Fensalix.Android
{
    /// <summary>A number box between a decrease and an increase button; the buttons step Value by Step within MinValue..MaxValue.</summary>
    public class NumericStepper : LinearLayout
    {
        int value;
        View decreaseButton;
        View increaseButton;

        public NumericStepper(Context context) : base(context) { Setup(); }

        public NumericStepper(Context context, IAttributeSet attrs) : base(context, attrs) { Setup(); }

        public NumericStepper(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { Setup(); }

        protected NumericStepper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        void Setup()
        {
            MaxValue = Int32.MaxValue;
            Step = 1;
            InitializeView();
        }

        protected LayoutInflater LayoutInflater
        {
            get { return LayoutInflater.From(Context); }
        }

        public TextView NumericBox { get; set; }

        public View DecreaseButton
        {
            get { return decreaseButton; }
            set { decreaseButton = value; if (value != null) value.Click += (s, e) => Value -= Step; }
        }

        public View IncreaseButton
        {
            get { return increaseButton; }
            set { increaseButton = value; if (value != null) value.Click += (s, e) => Value += Step; }
        }

        public int MinValue { get; set; }

        public int MaxValue { get; set; }

        public int Step { get; set; }

        public int Value
        {
            get { return value; }
            set
            {
                var clamped = Math.Max(MinValue, Math.Min(MaxValue, value));
                if (this.value == clamped && NumericBox != null && NumericBox.Text == clamped.ToString())
                    return;
                this.value = clamped;
                if (NumericBox != null)
                    NumericBox.Text = clamped.ToString();
                var handler = ValueChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }

        public event EventHandler ValueChanged;

        /// <summary>Makes the box and the buttons (a derived control may use its own layout).</summary>
        protected virtual void InitializeView()
        {
            DecreaseButton = new Button(Context);
            NumericBox = new EditText(Context);
            IncreaseButton = new Button(Context);
            AddView(DecreaseButton);
            AddView(NumericBox);
            AddView(IncreaseButton);
        }
    }
}
