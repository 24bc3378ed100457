/*
 * Extends the support-library app bar so it can host either a collapsing toolbar or a plain
 * toolbar, built from the given ToolbarSettings and IViewContext. Each attach method adds its
 * views to this bar, so only one should be called on a given instance. Both methods size the
 * toolbar from the settings' dp height converted to pixels and set its logo from the view context.
 * The CollapsingToolbarLayout and Toolbar properties are filled separately, through
 * Initialize(CollapsingToolbarLayout, Toolbar).
 */
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Support.V7.App;
using Android.Util;
using Android.Views;
using Intersoft.Fensalix.Application.Notifications;

namespace Intersoft.Fensalix.Android.v7.Controls
{
	public class AppBarLayout : global::Android.Support.Design.Widget.AppBarLayout
	{
		CollapsingToolbarLayout collapsingToolbarLayout;

		public AppBarLayout(Context context) : base(context)
		{
			Initialize();
		}

		public AppBarLayout(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
			Initialize();
		}

		public AppBarLayout(Context context, IAttributeSet attrs) : base(context, attrs)
		{

			Initialize();
		}

		/// <summary>
		/// Only assigned internally, directly or through Initialize(CollapsingToolbarLayout,
		/// Toolbar). The attach methods use their arguments and neither read nor update this
		/// property or Toolbar.
		/// </summary>
		public CollapsingToolbarLayout CollapsingToolbarLayout
		{
			get
			{
				return collapsingToolbarLayout;
			}

			internal set
			{
				collapsingToolbarLayout = value;
			}
		}

		Toolbar toolbar;

		public Toolbar Toolbar
		{
			get
			{
				return toolbar;
			}

			internal set
			{
				toolbar = value;
			}
		}

		/// <summary>
		/// Rebuilds the collapsing layout in this order: detach and clear it, pin the toolbar, add
		/// an optional parallax image, the header layout, then the toolbar, set the title, and
		/// finally add the whole layout to this bar.
		/// </summary>
		internal void AttachCollapsingToolbar(CollapsingToolbarLayout collapsingToolbarLayout, Toolbar toolbar, ToolbarSettings toolbarSettings, IViewContext viewContext)
		{
			// Android rejects adding a view that already has a parent, so detaching and clearing
			// first lets the same collapsing layout be rebuilt and re-added.
			collapsingToolbarLayout.RemoveFromParent();

			collapsingToolbarLayout.RemoveViews(0, collapsingToolbarLayout.ChildCount);

			var layoutParams = new global::Android.Support.Design.Widget.CollapsingToolbarLayout.LayoutParams(
				ViewGroup.LayoutParams.MatchParent,
			   Context.ConvertDpToPixel(toolbarSettings.Size.Value));

			// Pin mode keeps the toolbar fixed at the top while the rest of the collapsing layout
			// scrolls away.
			layoutParams.CollapseMode = global::Android.Support.Design.Widget.CollapsingToolbarLayout.LayoutParams.CollapseModePin;

			toolbar.LayoutParameters = layoutParams;

			toolbar.AttachDummyView();

			if (toolbarSettings.CollapsingToolbarSettings.EnableParallaxImage)
			{
				collapsingToolbarLayout.AddParallaxImage(toolbarSettings);
			}

			// The header is added before the toolbar, so the toolbar is drawn above it.
			collapsingToolbarLayout.AddView(collapsingToolbarLayout.HeaderLayout);
			collapsingToolbarLayout.AddView(toolbar);

			// A positive HeaderLayoutId selects the title overload that also takes the settings;
			// zero or negative uses the view context alone.
			if (toolbarSettings.CollapsingToolbarSettings.HeaderLayoutId > 0)
			{
				collapsingToolbarLayout.SetTitle(viewContext, toolbarSettings);
			}

			else
			{
				collapsingToolbarLayout.SetTitle(viewContext);
			}

			toolbar.SetLogo(viewContext);

			AddView(collapsingToolbarLayout);
		}

		/// <summary>
		/// Does nothing when toolbar is null. Any exception raised while adding views is caught and
		/// discarded.
		/// </summary>
		internal void AttachSimpleToolbar(Toolbar toolbar, ToolbarSettings toolbarSettings, IViewContext viewContext)
		{
			try
			{
				if (toolbar != null)
				{
					toolbar.DetachDummyView();

					toolbar.LayoutParameters = new LayoutParams(ViewGroup.LayoutParams.MatchParent,
						Context.ConvertDpToPixel(toolbarSettings.Size.Value));

					toolbar.SetTitle(viewContext);
					toolbar.SetLogo(viewContext);

					AddView(toolbar);

					// The separator is a 1 dp light gray strip. It is added after the toolbar, so
					// the vertical app bar places it underneath.
					if (toolbarSettings.UseSeparator)
					{
						var separatorHeight = AndroidUtility.ConvertDpToPixel(1);

						var view = new global::Android.Widget.LinearLayout(Context);
						view.SetBackgroundColor(global::Android.Graphics.Color.LightGray);

						view.LayoutParameters = new LayoutParams(ViewGroup.LayoutParams.MatchParent, separatorHeight);
						AddView(view);

						var stateListAnimator = new global::Android.Animation.StateListAnimator();

						// An empty state set matches every state, so elevation is held at 0 and
						// the bar casts no shadow; the separator becomes the only dividing line.
						stateListAnimator.AddState(new int[] { }, global::Android.Animation.ObjectAnimator.OfFloat(this, "elevation", 0.0f));

						this.StateListAnimator = stateListAnimator;
					}
				}
			}
			catch (Exception)
			{

			}
		}

		/// <summary>
		/// Every constructor calls this hook after base construction. Subclasses can override it to
		/// set up fields.
		/// </summary>
		protected virtual void Initialize()
		{
		}

		internal void Initialize(CollapsingToolbarLayout collapsingToolbarLayout, Toolbar toolbar)
		{
			CollapsingToolbarLayout = collapsingToolbarLayout;
			Toolbar = toolbar;
		}
	}
}
