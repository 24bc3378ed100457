/*
 * Implements a RadioButton drawn as one segment of a segmented control. Its CornerRadius and Icon
 * values live in a ControlContext property bag through registered Property metadata. The
 * context-taking constructors create that bag and then run these steps in order: Initialize,
 * OnViewInitializing, attribute loading via ControlContext.Initialize, and OnViewCreated. On the
 * first layout after the button gets a parent that is a SegmentedGroup, InvalidateView builds
 * checked and unchecked backgrounds and text colors from a LayoutSelector.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Widget;
using Android.Support.V4.Content;
using Android.Support.V4.Content.Res;
using Intersoft.Fensalix.Android.Controls;
using R = Android.Resource;
using Color = Android.Graphics.Color;

namespace Intersoft.Fensalix.Android.v7.Controls
{
	public class SegmentedButton : RadioButton, IView, INotifyPropertyChanged
	{
		ControlContext controlContext;

		public SegmentedButton(Context context) : base(context)
		{
			Initialize(context, null);
		}

		/// <summary>
		/// This constructor only runs the virtual Initialize hook and does not create
		/// ControlContext, so it stays null here.
		/// </summary>
		public SegmentedButton(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
			Initialize();
		}

		public SegmentedButton(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			Initialize(context, attrs, Resource.Styleable.SegmentedButton);
		}

		public SegmentedButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
		{
			Initialize(context, attrs, Resource.Styleable.SegmentedButton, defStyleAttr);
		}

		internal ControlContext ControlContext
		{
			get
			{
				return controlContext;
			}

			set
			{
				controlContext = value;
			}
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);

			if (disposing)
			{
				// Runs after base disposal; it is skipped when ControlContext was never created.
				ControlContext?.DisposePropertyBag();
			}
		}

		/// <summary>
		/// ControlContext must exist before the hooks run and before attributes are read.
		/// OnViewCreated therefore sees values already loaded from XML.
		/// </summary>
		void Initialize(Context context, IAttributeSet attrs, int[] attributes = null, int defStyleAttr = 0, int defStyleRef = 0)
		{
			ControlContext = new ControlContext(this);

			Initialize();

			OnViewInitializing();

			ControlContext.Initialize(context, attrs, attributes, defStyleAttr, defStyleRef);

			OnViewCreated();
		}

		/// <summary>
		/// Override hook reached through IView when a registered property's value changes; the base
		/// does nothing.
		/// </summary>
		protected virtual void OnPropertyChanged(Property property, object oldValue, object newValue)
		{
		}

		void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			// Copying the handler to a local first means a subscriber removed during the null
			// check cannot cause a null invocation.
			var changed = PropertyChanged;

			changed?.Invoke(this, e);
		}

		protected virtual void OnViewCreated()
		{
		}

		protected virtual void OnViewInitializing()
		{
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public object GetValue(Property property)
		{
			return ControlContext.GetValue(property);
		}

		void IView.OnPropertyChanged(string propertyName)
		{
			OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
		}

		void IView.OnPropertyChanged(Property property, object oldValue, object newValue)
		{
			OnPropertyChanged(property, oldValue, newValue);
		}

		public void SetValue(Property property, object value)
		{
			ControlContext.SetValue(property, value, true);
		}

		void IView.MergeDrawableStates(int[] baseStates, int[] additionalStates)
		{
			global::Android.Views.View.MergeDrawableStates(baseStates, additionalStates);
		}

		/// <summary>
		/// Registered default is 8. It is passed to LayoutSelector when the first layout styles the
		/// button.
		/// </summary>
		public static Property CornerRadiusProperty = Metadata.Register(new Property(typeof(SegmentedButton),
			"CornerRadius", typeof(int), 8, Resource.Styleable.SegmentedButton_cornerRadius, PropertyTypes.Layout, false, null));

		public int CornerRadius
		{
			get
			{
				return (int)GetValue(CornerRadiusProperty);
			}

			set
			{
				SetValue(CornerRadiusProperty, value);
			}
		}

		/// <summary>
		/// Holds a drawable resource id; the default 0 means no icon, because InvalidateView layers
		/// an icon only when the value is above 0.
		/// </summary>
		public static Property IconProperty =
		 Metadata.Register(new Property(typeof(SegmentedButton),
			 "Icon", typeof(int), 0, Resource.Styleable.SegmentedButton_android_icon, PropertyTypes.None, false, null));

		public int Icon
		{
			get
			{
				return (int)GetValue(IconProperty);
			}

			set
			{
				SetValue(IconProperty, value);
			}
		}

		/// <summary>
		/// Becomes true once a layout pass sees a parent, so the styling check in OnLayout runs at
		/// most once per button after attachment.
		/// </summary>
		bool childIsSet = false;

		protected virtual void Initialize()
		{
		}

		/// <summary>
		/// If the first parent seen is not a SegmentedGroup, the flag is still set, and this button
		/// is never styled here.
		/// </summary>
		protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
		{
			base.OnLayout(changed, left, top, right, bottom);

			if (!childIsSet)
			{
				if (Parent is SegmentedGroup)
				{
					var newLayout = new LayoutSelector(null, CornerRadius);

					InvalidateView(newLayout);
				}

				childIsSet = Parent != null;
			}
		}

		/// <summary>
		/// Builds a StateListDrawable background. The checked state shows a layer of selected-color
		/// shape plus optional icon, and the unchecked state shows the unselected-color shape plus
		/// icon. Both shapes share the same border and corner radii from the selector.
		/// </summary>
		internal void InvalidateView(LayoutSelector layoutSelector)
		{
			// Index 0 is the checked state and index 1 is the unchecked state, matching the order
			// of textColors below.
			int[][] states = new int[][]
			{
				new int[] { R.Attribute.StateChecked },
				new int[] { -R.Attribute.StateChecked }
			};

			var textColors = new int[] {
					 layoutSelector.GetSelectedTextColor(this),// The color for the first state
					 layoutSelector.GetTextColor(this)// The color for the 2 state
			};

			var textColorStateList = new global::Android.Content.Res.ColorStateList(states, textColors);

			this.SetTextColor(textColorStateList);

			List<Drawable> drawables = new List<Drawable>();

			List<Drawable> unselectedDrawables = new List<Drawable>();

			var baseDrawable = new GradientDrawable();

			// shape and baseDrawable refer to the same GradientDrawable.
			var shape = baseDrawable;

			shape.SetColor((int)layoutSelector.GetSelectedColor(this));
			baseDrawable.SetStroke(layoutSelector.GetBorderWidth(this), layoutSelector.GetBorderColor(this));
			baseDrawable.SetCornerRadii(layoutSelector.GetChildRadii(this));
			drawables.Add(baseDrawable);

			var unselectedDrawable = new GradientDrawable();
			unselectedDrawable.SetColor((int)layoutSelector.GetUnselectedColor(this));
			unselectedDrawable.SetStroke(layoutSelector.GetBorderWidth(this), layoutSelector.GetBorderColor(this));
			unselectedDrawable.SetCornerRadii(layoutSelector.GetChildRadii(this));

			unselectedDrawables.Add(unselectedDrawable);

			if (Icon > 0)
			{
				// Mutate gives each state its own copy so changing one icon's gravity does not
				// affect the other; gravity is only set on bitmap drawables.
				var icon = Resources.GetDrawable(Icon).Mutate();
				if (icon is BitmapDrawable)
					((BitmapDrawable)icon).Gravity = global::Android.Views.GravityFlags.Center;
				drawables.Add(icon);

				var unselectedIcon = Resources.GetDrawable(Icon).Mutate();
				if (unselectedIcon is BitmapDrawable)
					((BitmapDrawable)unselectedIcon).Gravity = global::Android.Views.GravityFlags.Center;
				unselectedDrawables.Add(unselectedIcon);
			}

			// Each layer list draws its shape first and the icon above it.
			var layerDrawable = new LayerDrawable(drawables.ToArray());
			var unselectedLayerDrawable = new LayerDrawable(unselectedDrawables.ToArray());

			var stateList = new StateListDrawable();

			// The two states are mutually exclusive, so each button state matches exactly one
			// entry.
			stateList.AddState(new int[] { -global::Android.Resource.Attribute.StateChecked }, unselectedLayerDrawable);
			stateList.AddState(new int[] { global::Android.Resource.Attribute.StateChecked }, layerDrawable);

			Background = stateList;

			// Padding is in raw pixels and applies to start and end: 64 on each side with an icon,
			// 32 without.
			if (Icon > 0)
			{
				SetPaddingRelative(64, 0, 64, 0);
			}
			else
			{
				SetPaddingRelative(32, 0, 32, 0);
			}

			SetAllCaps(true);
		}

		/// <summary>
		/// Both overloads ignore their argument, so calling them sets no radio indicator drawable
		/// on this button.
		/// </summary>
		public override void SetButtonDrawable(global::Android.Graphics.Drawables.Drawable d)
		{

		}

		public override void SetButtonDrawable(int resid)
		{

		}
	}
}
