/*
 * Shows bundle items in a grid with multi-select on tap, under a tab strip that has one tab per
 * entry in the view model's BundleGroups. The view model drives the tabs through property-change
 * signals: "UpdateTab" rebuilds them, and "NextTab" moves to the next tab or calls ExecuteOk after
 * the last one. The nested listener passes each tab selection back to the view model as
 * LoadBundle(position). OnViewCreated must run before these signals arrive, because it finds the
 * TabLayout and wires up the listener.
 */
using System;
using System.Linq;
using System.ComponentModel;

using System.Timers;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using Android.Support.Design;
using Android.Support.V4.App;
using Android.Support.V7.Widget;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.ComponentModels;

using cyleTec.ViewModels;
using cyleTec.DomainModels.Commerce;
using Android.Support.Design.Widget;

namespace pelleNor.Android.Fragments
{
    [ImportBinding(typeof(cyleTec.Core.BindingProviders.BundleListBindingProvider))]
    public partial class BundleListFragment : GridViewFragment<BundleListViewModel>
    {
		#region Tab

		/// <summary>
		/// Receives TabLayout selection callbacks. It derives from Java.Lang.Object so that Android
		/// can call it as a Java listener.
		/// </summary>
		public class CustomTabSelectedListener : Java.Lang.Object, TabLayout.IOnTabSelectedListener
		{
			public void OnTabReselected(TabLayout.Tab tab)
			{
				
			}

			/// <summary>
			/// The tab position is used directly as the group index, so the tab order must match
			/// the BundleGroups order that GenerateTabItems builds. Nothing happens once Dispose
			/// has cleared ViewModel.
			/// </summary>
			public void OnTabSelected(TabLayout.Tab tab)
			{
				if (ViewModel != null)
				{
                    ViewModel.LoadBundle(tab.Position);
				}
			}

			public void OnTabUnselected(TabLayout.Tab tab)
			{
				
			}


			/// <summary>
			/// Assigned only in OnViewCreated, so it keeps the view model the fragment had at that
			/// moment.
			/// </summary>
			public BundleListViewModel ViewModel { get; set; }
			public BundleListFragment Fragment { get; set; }
		}

		public CustomTabSelectedListener TabListener { get; set; }

		public TabLayout TabLayout { get; set; }


		#endregion

        #region Variables
        private bool? _isPhone;
        #endregion

        #region Constructors
        public BundleListFragment()
        {

        }

        public BundleListFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {

        }
        #endregion

        #region Properties

        /// <summary>
        /// Asks for the device kind on the first read and caches the answer in _isPhone for every
        /// later read.
        /// </summary>
        private bool IsPhone
        {
            get
            {
                if (!_isPhone.HasValue)
                {
                    this._isPhone = AndroidUtility.GetDeviceKind() == Intersoft.Fensalix.DeviceKind.Phone;
                }

                return _isPhone.Value;
            }
        }

        protected override int ContentLayoutId
        {
            get { return 2131493146; }
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.ProductCell; }
        }

        protected override int EmptyViewContainerId
        {
            get
            {
                return 0;
            }
        }
        #endregion

		#region Lifecycle

		/// <summary>
		/// Does nothing, and keeps the existing tabs, when the TabLayout or group list is missing
		/// or the list is empty. Tabs are added with setSelected false so that no selection fires
		/// during the rebuild. Tab 0 is then selected explicitly, which reaches OnTabSelected and
		/// calls LoadBundle(0).
		/// </summary>
		private void GenerateTabItems()
		{
			if (TabLayout != null && ViewModel != null && ViewModel.BundleGroups != null && ViewModel.BundleGroups.Count > 0)
			{
				TabLayout.RemoveAllTabs();
                TabLayout.Tab selectedTab = null;
				foreach (string bundleGroup in ViewModel.BundleGroups) {
					var newTab = TabLayout.NewTab();
					newTab.SetText(bundleGroup);
					TabLayout.AddTab(newTab, false);
				}

                // The loop never assigns selectedTab, so the first tab is always the one chosen
                // here.
                if (selectedTab == null)
                {
                    selectedTab = TabLayout.GetTabAt(0);
                }

                if (selectedTab != null)
                {
                    selectedTab.Select();
                }
			}
		}

		protected override void OnViewCreated()
		{
			base.OnViewCreated();

			// The listener gets the view model here, so tab clicks can reach LoadBundle only after
			// this method has run.
			TabLayout = View.FindViewById<TabLayout>(Resource.Id.productGroup_tabLayout);
			TabListener = new CustomTabSelectedListener();
			TabListener.Fragment = this;
			TabListener.ViewModel = ViewModel;
			TabLayout.SetOnTabSelectedListener(TabListener);	
		}

		/// <summary>
		/// Unhooks the listener from the TabLayout and clears its references, so the Java-side
		/// listener no longer reaches this fragment or its view model.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);

			if (TabLayout != null)
			{
				TabLayout.SetOnTabSelectedListener(null);
			}

			if (TabListener != null)
			{
				TabListener.Fragment = null;
				TabListener.ViewModel = null;
				TabListener.Dispose();
			}
		}

        protected override void Initialize()
        {
            base.Initialize();

            this.InteractionMode = ListViewInteraction.MultipleSelectionOnClick;
            this.ChoiceInputMode = ChoiceInputMode.MultipleComplex;
            base.Orientation = 1;
            // Tablets and other non-phone devices get 4 columns and phones get 3. IsPhone resolves
            // the device kind on first use.
            if (!IsPhone)
            {
                base.ColumnSize = 4;
            }
            else
            {
                base.ColumnSize = 3;
            }
            base.ItemOffset = 0;
            base.Appearance.Padding = new Thickness(4, 8, 4, 8);

            
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// The property names act as commands from the view model, not real property changes. Other
        /// names only reach the base handler.
        /// </summary>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);
            if (e.PropertyName == "UpdateTab")
            {
                GenerateTabItems();
            }
            else if (e.PropertyName == "NextTab")
            {
                // For example, with 3 tabs and CurrentGroupIndex 1, 3 > 2 holds and tab 2 is
                // selected. With CurrentGroupIndex 2, 3 > 3 fails and ExecuteOk finishes the flow.
                // This branch uses TabLayout without a null check, so OnViewCreated must already
                // have run.
                if (TabLayout.TabCount > ViewModel.CurrentGroupIndex + 1)
                {
                    var tab = TabLayout.GetTabAt(ViewModel.CurrentGroupIndex + 1);
                    tab.Select();
                }
                else
                {
                    ViewModel.ExecuteOk(null);
                }
            }
        }


        #endregion

    }

}
