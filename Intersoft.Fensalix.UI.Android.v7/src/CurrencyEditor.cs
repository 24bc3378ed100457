/*
 * Implements an Android text field that edits a decimal amount keystroke by keystroke, keeping the
 * typed text in ValueString and the parsed amount in the bindable Value. Text changes and hardware
 * key presses are both turned into key codes and sent to one private OnKeyDown. That method edits
 * ValueString, parses it with the current UI culture and hands the result to InvalidateValue.
 * InvalidateValue rewrites Text under SuspendTextChanged, so its own edits do not come back as
 * keystrokes, and it clamps the result between MinValue and MaxValue. The bindable properties live
 * in a ControlContext property bag, which the constructors must create before Initialize reads
 * Format and Value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix.Android.Controls;
using Intersoft.Fensalix.UI.Core;
using Property = Intersoft.Fensalix.Android.Controls.Property;

namespace Intersoft.Fensalix.UI.Android.v7
{
	public partial class CurrencyEditor : EditText, IView, INotifyPropertyChanged
	{
		/// <summary>
		/// Registered in the static constructor. The matching instance properties read and write
		/// these values through ControlContext.
		/// </summary>
		public static Property ResetDefaultValueOnNumericInputProperty;
		public static Property FormatProperty;
		public static Property MaxValueProperty;
		public static Property MinValueProperty;
		public static Property ValueProperty;

		/// <summary>
		/// Strings removed from the text by ParseValue before parsing. Initialize sets this to an
		/// empty list.
		/// </summary>
		private List<string> _constantValues;
		public List<string> ConstantValues
		{
			get
			{
				return _constantValues;
			}
			set
			{
				_constantValues = value;
			}
		}

		/// <summary>
		/// Largest number of digits allowed after the decimal separator. InvalidateDecimalDigits
		/// derives it from Format, and OnKeyDown rejects any digit that would go past it.
		/// </summary>
		private int _decimalDigits;
		internal int DecimalDigits
		{
			get
			{
				return _decimalDigits;
			}
			set
			{
				_decimalDigits = value;
			}
		}

		/// <summary>
		/// When true, InvalidateValue assigns Value without first raising DelayBinding.
		/// </summary>
		private bool _disableDelayBinding;
		internal bool DisableDelayBinding
		{
			get
			{
				return _disableDelayBinding;
			}
			set
			{
				_disableDelayBinding = value;
			}
		}

		public bool ResetDefaultValueOnNumericInput
		{
			get
			{
				return (bool)GetValue(ResetDefaultValueOnNumericInputProperty);
			}
			set
			{
				SetValue(ResetDefaultValueOnNumericInputProperty, value);
			}
		}

		public string Format
		{
			get
			{
				return (string)GetValue(CurrencyEditor.FormatProperty);
			}
			set
			{
				SetValue(CurrencyEditor.FormatProperty, value);
			}
		}

		public decimal MaxValue
		{
			get
			{
				return (decimal)GetValue(CurrencyEditor.MaxValueProperty);
			}
			set
			{
				SetValue(CurrencyEditor.MaxValueProperty, value);
			}
		}

		public decimal MinValue
		{
			get
			{
				return (decimal)GetValue(CurrencyEditor.MinValueProperty);
			}
			set
			{
				SetValue(CurrencyEditor.MinValueProperty, value);
			}
		}

		/// <summary>
		/// Read again on every use, so a change of the current UI culture affects the next parse or
		/// format.
		/// </summary>
		private NumberFormatInfo NumberFormat
		{
			get
			{
				return CultureInfo.CurrentUICulture.NumberFormat;
			}
		}

		public decimal Value
		{
			get
			{
				return (decimal)GetValue(CurrencyEditor.ValueProperty);
			}
			set
			{
				SetValue(CurrencyEditor.ValueProperty, value);
			}
		}

		/// <summary>
		/// Text as the user has built it, which may still hold group separators after formatting
		/// (for example "1,234"). Every key edits this string before it is parsed.
		/// </summary>
		private string _valueString;
		internal string ValueString
		{
			get
			{
				return _valueString;
			}
			set
			{
				_valueString = value;
			}
		}

		/// <summary>
		/// Pushes Value through its binding when focus leaves, alongside the push made while keys
		/// are handled.
		/// </summary>
		protected override void OnFocusChanged(bool gainFocus, FocusSearchDirection direction, Rect previouslyFocusedRect)
		{
			base.OnFocusChanged(gainFocus, direction, previouslyFocusedRect);

			if (gainFocus == false)
			{
				ControlContext.UpdateBinding(ValueProperty);
			}
		}

		/// <summary>
		/// Finds the first currency decimal separator, falling back to the number and then the
		/// percent separator, and counts the characters after it. For example "12.34" with "."
		/// gives start 2, and the loop counts indices 3 and 4, so the result is 2. A separator at
		/// index 0, or none at all, gives 0.
		/// </summary>
		private int GetDecimalDigits(string valueString)
		{
			if (string.IsNullOrEmpty(valueString) == false)
			{
				var start = valueString.IndexOf(NumberFormat.CurrencyDecimalSeparator);
				if (start < 0)
				{
					start = valueString.IndexOf(NumberFormat.NumberDecimalSeparator);
					if (start < 0)
						start = valueString.IndexOf(NumberFormat.PercentDecimalSeparator);
				}
				if (start > 0)
				{
					var count = 0;
					for (var i = ++start; i < valueString.Length; i ++)
						count++;
					return count;
				}
			}
			return 0;
		}

		/// <summary>
		/// A decoded key press. ToString gives the character it adds to ValueString: the digit, "."
		/// for Separator, or an empty string for Backspace.
		/// </summary>
		internal class KeyAction
		{
			internal KeyActionMode2 KeyActionMode { get; set; }
			internal Keycode KeyCode { get; set; }

			public override string ToString()
			{
				switch (KeyActionMode)
				{
					case KeyActionMode2.Digit:
						switch (KeyCode)
						{
							case Keycode.Num0:
							case Keycode.Numpad0:
								return "0";
							case Keycode.Num1:
							case Keycode.Numpad1:
								return "1";
							case Keycode.Num2:
							case Keycode.Numpad2:
								return "2";
							case Keycode.Num3:
							case Keycode.Numpad3:
								return "3";
							case Keycode.Num4:
							case Keycode.Numpad4:
								return "4";
							case Keycode.Num5:
							case Keycode.Numpad5:
								return "5";
							case Keycode.Num6:
							case Keycode.Numpad6:
								return "6";
							case Keycode.Num7:
							case Keycode.Numpad7:
								return "7";
							case Keycode.Num8:
							case Keycode.Numpad8:
								return "8";
							case Keycode.Num9:
							case Keycode.Numpad9:
								return "9";
						}
						break;
					case KeyActionMode2.Backspace:
						return string.Empty;

					case KeyActionMode2.Separator:
						return ".";
				}
				return string.Empty;
			}
		}

		internal enum KeyActionMode2
		{
			Digit,
			Separator,
			Backspace
		}

		/// <summary>
		/// Maps top-row and numpad digits to Digit, Del and ForwardDel to Backspace, and Period,
		/// Comma and NumpadComma to Separator. Any other key gives null, which OnKeyDown ignores.
		/// </summary>
		private KeyAction GetKeyAction(Keycode keyCode)
		{
			if (keyCode >= Keycode.Num0 && keyCode <= Keycode.Num9)
				return new KeyAction
				{
					KeyActionMode = KeyActionMode2.Digit,
					KeyCode = keyCode
				};
			else if (keyCode >= Keycode.Numpad0 && keyCode <= Keycode.Numpad9)
				return new KeyAction
				{
					KeyActionMode = KeyActionMode2.Digit,
					KeyCode = keyCode
				};
			else if (keyCode == Keycode.Del || keyCode == Keycode.ForwardDel)
				return new KeyAction
				{
					KeyActionMode = KeyActionMode2.Backspace,
					KeyCode = keyCode
				};
			else if (keyCode == Keycode.Period)
				return new KeyAction
				{
					KeyActionMode = KeyActionMode2.Separator,
					KeyCode = keyCode
				};
			else if (keyCode == Keycode.Comma || keyCode == Keycode.NumpadComma)
				return new KeyAction
				{
					KeyActionMode = KeyActionMode2.Separator,
					KeyCode = keyCode
				};

			return null;
		}

		/// <summary>
		/// Runs once per constructor, after ControlContext exists. The hint shows zero in Format.
		/// </summary>
		private void Initialize()
		{
			this.Gravity = GravityFlags.CenterVertical | GravityFlags.Right;

			var hintString = string.Format(CultureInfo.CurrentUICulture, "{0:" + Format + "}", 0);
			Hint = hintString;

			if (string.IsNullOrEmpty(this.Text))
				ValueString = string.Empty;
			else
				ValueString = this.Text;

			ConstantValues = new List<string>();

			// Runs before InvalidateDecimalDigits, so at this point DecimalDigits still holds its
			// earlier value (0 after construction).
			InvalidateValue(this.Value, invalidateText: true);
			InvalidateDecimalDigits();

			this.SetHintTextColor(new Color(0, 0, 0));

			// Puts the caret at the end, where every key's effect lands.
			if (!string.IsNullOrEmpty(this.Text))
				SetSelection(this.Text.Length);
		}

		/// <summary>
		/// Handles two kinds of format. A standard one-letter format with one digit, such as "n2",
		/// gives 2. A custom pattern such as the default "#,##0.##" gives length 8 minus the index
		/// of '.', which is 5, minus 1, so 2. Any other format leaves the value as it was.
		/// </summary>
		private void InvalidateDecimalDigits()
		{
			var regex1 = new Regex("^[cdefgnprx][0-9]$");
			var regex2 = new Regex("^[#0,]+[.][#0]+$");

			if (regex1.IsMatch(Format.ToLowerInvariant()))
			{
				_decimalDigits = int.Parse(Format.Substring(1, 1));
				return;
			}
			else if (regex2.IsMatch(Format))
				_decimalDigits = Format.Length - Format.IndexOf(".") - 1;
		}

		/// <summary>
		/// Raised only while InvalidateValue assigns Value.
		/// </summary>
		internal bool DelayBinding { get; set; }
		/// <summary>
		/// While true, OnTextChanged ignores the change, so text written by this class is not read
		/// back as typed keys.
		/// </summary>
		internal bool SuspendTextChanged { get; set; }
		/// <summary>
		/// Becomes true after the first key is handled. Until then, ResetDefaultValueOnNumericInput
		/// makes the first digit replace the text.
		/// </summary>
		internal bool AlreadyHandleKeyDown { get; set; }

		/// <summary>
		/// Brings Text, ValueString and Value into line for a new amount. The Value property is
		/// assigned only when the amount differs.
		/// </summary>
		private void InvalidateValue(decimal value, bool invalidateText = false)
		{
			// A lone "0" plus separator is the intermediate text after the separator key on an empty field;
			// reformatting it would drop the separator, so it is left untouched.
			if (this.ValueString == "0" + NumberFormat.NumberDecimalSeparator)
				return;

			SuspendTextChanged = true;

			// Zero is shown as empty text, so the hint appears. This path returns early and does
			// not move the caret.
			if (value == 0)
			{
				this.Text = null;

				if (this.Value != 0)
					this.Value = 0;

				SuspendTextChanged = false;

				return;
			}

			var valueChanged = this.Value != value;

			if (valueChanged || invalidateText)
			{
				// At either limit, ValueString is replaced by the formatted limit. The clamping
				// calls from OnKeyDown depend on this.
				if (value == this.MaxValue)
					this.ValueString = string.Format(CultureInfo.CurrentUICulture, "{0:" + Format + "}", this.MaxValue);
				if (value == this.MinValue)
					this.ValueString = string.Format(CultureInfo.CurrentUICulture, "{0:" + Format + "}", this.MinValue);

				// If the typed text already has a separator, it is shown as typed, so partial
				// decimals such as "12." or "12.5" survive.
				if (!string.IsNullOrEmpty(ValueString) && (ValueString.Contains(NumberFormat.CurrencyDecimalSeparator)
					|| ValueString.Contains(NumberFormat.NumberDecimalSeparator) || ValueString.Contains(NumberFormat.PercentDecimalSeparator)))
				{
					if (!this.Text.Equals(this.ValueString))
						this.Text = this.ValueString;
				}
				else
				{
					// Otherwise the amount is formatted with Format. With the default format, 1234
					// gives "1,234".
					var valueString = string.Format(CultureInfo.CurrentUICulture, "{0:" + Format + "}", value);

					if (!string.IsNullOrEmpty(ValueString))
					{
						// ValueString has no separator in this branch, so the old count is 0. The
						// formatted string therefore loses as many trailing characters as it has
						// digits after its separator.
						var newDecimalDigitsCount = GetDecimalDigits(valueString);
						var oldDecimalDigitsCount = GetDecimalDigits(ValueString);

						if (newDecimalDigitsCount > oldDecimalDigitsCount)
						{
							var difference = newDecimalDigitsCount - oldDecimalDigitsCount;

							valueString = valueString.Substring(0, valueString.Length - difference);
						}
						else
						{
							var difference = oldDecimalDigitsCount - newDecimalDigitsCount;

							valueString = valueString.Substring(0, valueString.Length - difference);
						}
					}

					if (!this.Text.Equals(valueString))
						this.Text = valueString;

					// Keeps the formatted text, group separators included, as the base for the
					// next key. ParseValue strips those separators again.
					this.ValueString = this.Text;
				}
			}
			else
			{
				if (!this.Text.Equals(this.ValueString))
					this.Text = this.ValueString;
			}

			SetSelection(Text.Length);

			// Value is assigned only after Text and the caret are settled, while
			// SuspendTextChanged is still set.
			if (valueChanged)
			{
				if (!DisableDelayBinding)
					DelayBinding = true;

				Value = value;
				DelayBinding = false;
			}

			SuspendTextChanged = false;
		}

		/// <summary>
		/// Rebuilds keystrokes from text edits, such as those from a soft keyboard. A net insertion
		/// is taken from start and mapped only if it is exactly one known character, so pasted text
		/// is ignored. Any net deletion counts as a single Del.
		/// </summary>
		protected override void OnTextChanged(global::Java.Lang.ICharSequence text, int start, int lengthBefore, int lengthAfter)
		{
			base.OnTextChanged(text, start, lengthBefore, lengthAfter);

			if (SuspendTextChanged)
				return;

			var keysCount = lengthAfter - lengthBefore;

			if (keysCount >= 0)
			{
				var lastInputs = (text?.ToString() ?? "").Substring(start, keysCount);

				var keyCode = GetKeyCode(lastInputs);

				if (keyCode != null)
					OnKeyDown((Keycode)keyCode);
			}
			else
				OnKeyDown(Keycode.Del);
		}

		private Keycode? GetKeyCode(string key)
		{
			switch (key)
			{
				case "0":
					return Keycode.Num0;
				case "1":
					return Keycode.Num1;
				case "2":
					return Keycode.Num2;
				case "3":
					return Keycode.Num3;
				case "4":
					return Keycode.Num4;
				case "5":
					return Keycode.Num5;
				case "6":
					return Keycode.Num6;
				case "7":
					return Keycode.Num7;
				case "8":
					return Keycode.Num8;
				case "9":
					return Keycode.Num9;
				case ".":
					return Keycode.Period;
				case ",":
					return Keycode.Comma;
			}

			return null;
		}

		/// <summary>
		/// Sends hardware keys to the same handler and returns false without calling the base
		/// implementation.
		/// </summary>
		public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
		{
			OnKeyDown(keyCode);

			return false;
		}

		/// <summary>
		/// Applies one key to ValueString, then parses, clamps and redisplays the result.
		/// </summary>
		private void OnKeyDown(Keycode keyCode)
		{
			bool isNotValid = false;
			var keyAction = GetKeyAction(keyCode);

			if (keyAction == null)
				return;

			switch (keyAction.KeyActionMode)
			{
				case KeyActionMode2.Backspace:
					if (!string.IsNullOrEmpty(ValueString))
						ValueString = ValueString.Substring(0, ValueString.Length - 1);
					break;

				case KeyActionMode2.Separator:
					// On an empty field the separator starts "0" plus separator; ValueString becomes "0" so the
					// append below yields "0" plus separator.
					if (string.IsNullOrEmpty(ValueString))
					{
						this.Text = "0" + NumberFormat.NumberDecimalSeparator;
						ValueString = "0";
					}

					// Removes any separator already present, so ValueString holds at most one
					// separator, at its end.
					ValueString = ValueString.Replace(NumberFormat.CurrencyDecimalSeparator, "")
						.Replace(NumberFormat.NumberDecimalSeparator, "")
						.Replace(NumberFormat.PercentDecimalSeparator, "");

					// The separator is appended as the culture's number decimal separator for every
					// separator key.
					ValueString = ValueString + NumberFormat.NumberDecimalSeparator;
					break;

				default:
					var newValueString = ValueString + keyAction.ToString();

					// With the reset option on, the first digit typed replaces the starting text
					// instead of being added to it.
					if (!AlreadyHandleKeyDown && this.ResetDefaultValueOnNumericInput)
						newValueString = (keyAction.ToString() ?? "");

					// A leading zero not followed by the separator clears the text. For example,
					// typing "0" into an empty field leaves it empty, and it shows as zero.
					if (newValueString.StartsWith("0"))
					{
						if (!newValueString.StartsWith("0" + NumberFormat.NumberDecimalSeparator))
							newValueString = string.Empty;
					}

					// With DecimalDigits 2, "1.23" is accepted but "1.234" is rejected. On
					// rejection, the else branch below puts Text back to the unchanged
					// ValueString.
					if (GetDecimalDigits(newValueString) <= DecimalDigits)
						ValueString = newValueString;
					else
						isNotValid = true;

					break;
			}

			if (isNotValid == false)
			{
				try
				{
					if (!string.IsNullOrEmpty(ValueString))
						InvalidateValue(ParseValue(ValueString));
					else
						InvalidateValue(0, invalidateText: true);

					decimal newValue = Value;

					// Clamps to the registered limits. With the default MinValue 0, the amount
					// cannot go below zero.
					if (newValue > MaxValue)
						InvalidateValue(MaxValue, invalidateText: true);
					else if (newValue < MinValue)
						InvalidateValue(MinValue, invalidateText: true);
				}
				catch
				{
					// Any parse failure, including a number too large for decimal, sets the value
					// to MaxValue.
					InvalidateValue(MaxValue, invalidateText: true);
				}
			}
			else
			{
				this.SuspendTextChanged = true;
				Text = ValueString;
				this.SuspendTextChanged = false;
			}

			AlreadyHandleKeyDown = true;
		}

		/// <summary>
		/// Strips group separators, currency and percent symbols, spaces and every ConstantValues
		/// entry, then parses. For example, "$1,234.5" under en-US becomes "1234.5", which is
		/// 1234.5. Text left empty gives 0.
		/// </summary>
		private decimal ParseValue(string valueString)
		{
			valueString = valueString
				.Replace(NumberFormat.CurrencyGroupSeparator, "")
				.Replace(NumberFormat.NumberGroupSeparator, "")
				.Replace(NumberFormat.PercentGroupSeparator, "")
				.Replace(NumberFormat.CurrencySymbol, "")
				.Replace(NumberFormat.PercentSymbol, "")
				.Replace(" ", "");

			foreach (var constantValue in ConstantValues)
				valueString = valueString.Replace(constantValue, "");

			if (string.IsNullOrEmpty(valueString))
				return 0;

			// decimal.Parse uses the same culture as the separator appended by the separator key.
			return decimal.Parse(valueString, NumberFormat);
		}

		public CurrencyEditor(Context context) : base(context) { Initialize(context, null); }

		public CurrencyEditor(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { Initialize(Context, null); }

		/// <summary>
		/// Constructors that get an attribute set read the NumericEditText styleable. The others
		/// pass no attributes.
		/// </summary>
		public CurrencyEditor(Context context, IAttributeSet attrs) : base(context, attrs) { Initialize(context, attrs, Intersoft.Fensalix.UI.Android.v7.Resource.Styleable.NumericEditText); }

		public CurrencyEditor(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { Initialize(context, attrs, Intersoft.Fensalix.UI.Android.v7.Resource.Styleable.NumericEditText); }

		internal Intersoft.Fensalix.Android.Controls.ControlContext ControlContext { get; set; }

		/// <summary>
		/// The property bag is released after the base dispose, and only on explicit disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);

			if (disposing)
			{
				ControlContext.DisposePropertyBag();
			}
		}

		/// <summary>
		/// The order matters. ControlContext must be created and initialized before Initialize()
		/// reads Format and Value through GetValue. The two hooks run before and after that step.
		/// </summary>
		private void Initialize(Context context, IAttributeSet attrs, int[] attributes = null, int defStyleAttr = 0, int defStyleRef = 0)
		{
			ControlContext = new ControlContext(this);

			ControlContext.Initialize(context, attrs, attributes, defStyleAttr, defStyleRef);

			OnViewInitializing();

			Initialize();

			OnViewCreated();
		}

		/// <summary>
		/// A hook for subclasses, called when a registered property changes through the IView
		/// interface. It does nothing here.
		/// </summary>
		protected virtual void OnPropertyChanged(Property property, object oldValue, object newValue)
		{
		}

		private void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			var propertyChanged = PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, e);
			}
		}

		protected virtual void OnViewCreated()
		{
		}

		protected virtual void OnViewInitializing()
		{
		}

		public object GetValue(Intersoft.Fensalix.Android.Controls.Property property)
		{
			return ControlContext.GetValue(property);
		}

		void IView.MergeDrawableStates(int[] baseState, int[] additionalState)
		{
			MergeDrawableStates(baseState, additionalState);
		}

		void IView.OnPropertyChanged(Property property, object oldValue, object newValue)
		{
			OnPropertyChanged(property, oldValue, newValue);
		}

		public virtual void OnPropertyChanged(string propertyName)
		{
			OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Defaults: ResetDefaultValueOnNumericInput true, Format "#,##0.##", MinValue and Value 0.
		/// MaxValue is built from all-ones 96-bit integer parts with scale 0, which equals
		/// decimal.MaxValue.
		/// </summary>
		static CurrencyEditor()
		{
			ResetDefaultValueOnNumericInputProperty = Metadata.Register(new Property(typeof(CurrencyEditor), "ResetDefaultValueOnNumericInput", typeof(bool), true, Resource.Styleable.NumericEditText_ResetDefaultValueOnNumericInput, PropertyTypes.NotifyPropertyChanged, CurrencyEditorViewProperties.ResetDefaultValueOnNumericInputProperty));

			CurrencyEditor.FormatProperty = Metadata.Register(new Property(typeof(CurrencyEditor), "Format", typeof(string), "#,##0.##", Resource.Styleable.NumericEditText_Format, PropertyTypes.Performance1));

			MaxValueProperty = Metadata.Register(new Property(typeof(CurrencyEditor), "MaxValue", typeof(decimal), new decimal(-1, -1, -1, false, 0), Resource.Styleable.NumericEditText_MaxValue, PropertyTypes.NotifyPropertyChanged | PropertyTypes.Performance2, CurrencyEditorViewProperties.MaxValueProperty));

			Intersoft.Fensalix.Android.Controls.Property property = Metadata.Register(new Property(typeof(CurrencyEditor), "MinValue", typeof(decimal), decimal.Zero, Resource.Styleable.NumericEditText_MinValue, PropertyTypes.NotifyPropertyChanged | PropertyTypes.Performance2, CurrencyEditorViewProperties.MinValueProperty));

			CurrencyEditor.MinValueProperty = property;

			CurrencyEditor.ValueProperty = Metadata.Register(new Property(typeof(CurrencyEditor), "Value", typeof(decimal), decimal.Zero, Resource.Styleable.NumericEditText_Value, PropertyTypes.NotifyPropertyChanged | PropertyTypes.Performance2, Intersoft.Fensalix.BindableProperties.ValueProperty));
		}
	}
}
