/*
 * Hosts the opname product tabs through TabFragment with OpnameProductTabViewModel, with bindings
 * from OpnameProductTabBindingProvider. Initialize shows a toolbar with a create button, and
 * InitializeTabLayout styles the tab strip. OnCreateView removes the toolbar's elevation and
 * outline so no shadow separates the toolbar from the tabs, then registers the add button and
 * title under string identifiers.
 */
using System;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix.Android.v7;
using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels;

namespace telriTix.Android.Fragments
{
    [Intersoft.Fensalix.ImportBinding(typeof(OpnameProductTabBindingProvider))]
    public class OpnameProductTabFragment : TabFragment<OpnameProductTabViewModel>
    {
        #region Constructors

        public OpnameProductTabFragment()
        {
        }

        public OpnameProductTabFragment(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        { }

        #endregion

        private Button AddButton { get; set; }
        private TextView TitleBar { get; set; }

        protected override void Initialize()
        {
            base.Initialize();
            ToolbarSettings.IsVisible = true;
            ToolbarSettings.CustomLayoutId = Resource.Layout.WorkspaceToolbarLayoutWithCreate;
           
        }


        /// <summary>
        /// Styling runs after the base setup so these settings override its defaults.
        /// </summary>
        protected override void InitializeTabLayout(global::Android.Support.Design.Widget.TabLayout tabLayout)
        {
            base.InitializeTabLayout(tabLayout);
            // The tab indicator uses the fensalix_blue colour resource.
            tabLayout.SetSelectedTabIndicatorColor(global::Android.Support.V4.Content.ContextCompat.GetColor(tabLayout.Context, Resource.Color.fensalix_blue));
            // Fill gravity with fixed mode gives every tab an equal share of the width, with no
            // horizontal scrolling.
            tabLayout.TabGravity = global::Android.Support.Design.Widget.TabLayout.GravityFill;
            tabLayout.TabMode = global::Android.Support.Design.Widget.TabLayout.ModeFixed;
            // RGB 250, 244, 255 is a very light tint used behind the tabs.
            global::Android.Graphics.Color color_tabbar = new global::Android.Graphics.Color(250, 244, 255);
            tabLayout.SetBackgroundColor(color_tabbar);
        }

        public override global::Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            if (ToolbarSettings != null && ToolbarSettings.CustomToolbarLayout != null)
            {
                // Zero elevation and a null outline provider together remove the toolbar's drop
                // shadow, so it meets the tab strip without a visible edge.
                ToolbarSettings.CustomToolbarLayout.Elevation = 0;
                ToolbarSettings.CustomToolbarLayout.OutlineProvider = null;
                AddButton = ToolbarSettings.CustomToolbarLayout.FindViewById<Button>(Resource.Id.AddButton);
                TitleBar = ToolbarSettings.CustomToolbarLayout.FindViewById<TextView>(Resource.Id.TitleBar);
                if (AddButton != null)
                {
                    RegisterViewIdentifier("AddButton", AddButton);
                }
                if (TitleBar != null)
                {
                    RegisterViewIdentifier("TitleBar", TitleBar);
                }
            }

            return view;
        }
    }
}
