/*
 * Shows a searchable product list in a recycler view and keeps the surrounding UI in step with two
 * view models. Initialize adds the toolbar bar items and creates the image loader. It also
 * subscribes to AppViewModel.PropertyChanged, whose string-named notifications switch the modifier
 * and bundle panels, the connection indicator and the phone segmented buttons. OnViewHolderCreated
 * stores each row's subviews under string keys, and OnBindViewHolder reads them back by those keys
 * to fill in product data, checking memory before every image load. ProductListViewModel
 * notifications rebuild or select collection tabs and swap the grid layout through SetLayoutType.
 * Dispose removes the subscriptions and listener references that the earlier steps added.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.Services;
using ImageLoader = Intersoft.Fensalix.Android.v7.Services.ImageLoader;
using cyleTec;
using cyleTec.ViewModels;
using Com.Wang.Avi;

namespace pelleNor.Android.Fragments
{
	[ImportBinding(typeof(cyleTec.Core.BindingProviders.ProductListBindingProvider))]
	public class ProductListFragment : SearchableRecyclerViewFragment<cyleTec.ViewModels.ProductListViewModel>
	{
		public ProductListFragment ()
		{

		}

		/// <summary>
		/// Runtime constructor used by Xamarin.Android when it wraps an existing Java instance; it
		/// only forwards the handle and its ownership to the base class.
		/// </summary>
		public ProductListFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Created in OnViewCreated(View, Bundle) and started by the "PlaySound" notification. A
		/// notification that arrives before creation hits a null player, and the handler's empty
		/// catch hides that.
		/// </summary>
		MediaPlayer _player;

		/// <summary>
		/// Null until IsPhone is first read; after that it caches the device kind so AndroidUtility
		/// is queried only once per fragment instance.
		/// </summary>
		bool? _isPhone;

		/// <summary>
		/// Chooses between the phone and tablet paths throughout the fragment: toolbar setup, bar
		/// items, menu positions, child fragments, segmented buttons and grid spans.
		/// </summary>
		bool IsPhone {
			get {

				if (!_isPhone.HasValue) {
					_isPhone = AndroidUtility.GetDeviceKind () == DeviceKind.Phone;
				}
				return _isPhone.Value;
			}
		}

        protected override bool ShowActionBarUpButton {
            get {
                return false;
            }
        }
        
		/// <summary>
		/// Returns a reference to the application view model.
		/// </summary>
		public AppViewModel AppViewModel {
			// Resolved from the container on every read rather than cached, so each access returns
			// whatever instance the container holds at that moment.
			get { return Container.Current.Resolve<AppViewModel> (); }
		}

		/// <summary>
		/// Holds the last span passed to SetLayoutTypeCore, which is 1 for the line view and 2 to 5
		/// for the grid views, depending on device kind and the product view setting.
		/// </summary>
		public int ColumnSize { get; set; }

		protected override int ContentLayoutId {
			get {
				return Resource.Layout.ProductListView;
			}
		}

		/// <summary>
		/// Assigned only on phones in InitializeView; on tablets it stays null.
		/// </summary>
		public UpcomingListFragment UpcomingListFragment { get; set; }

		public TableLayoutContainerFragment TableLayoutFragment { get; set; }

		public EditText EditText { get; set; }

		/// <summary>
		/// Created in Initialize, used for row images in OnBindViewHolder, trimmed by PurgeMemory
		/// and disposed in Dispose.
		/// </summary>
		ImageLoader ProductImageLoader{ get; set; }

		ImageLoaderSettings ProductImageLoaderSettings{ get; set; }


		/// <summary>
		/// Copied in OnCreate from the searchable interface; HideKeyboard does nothing while it is
		/// true.
		/// </summary>
		public bool IsSearchResult{ get; set; }

		protected override int ItemLayoutId {
			get {
				return Resource.Layout.ProductListItemWithImageView;
			}
		}

		/// <summary>
		/// Taken by position in OnPrepareOptionsMenu; its title mirrors ViewModel.ActiveCollection
		/// on "UpdateMenuBar".
		/// </summary>
		public IMenuItem CollectionMenuBar { get; set; }

		/// <summary>
		/// The view-mode menu item, taken from position 1; its icon switches between the line and
		/// grid drawables to match the current product view.
		/// </summary>
		public IMenuItem ViewMenuBar { get; set; }

		OrderViewModel OrderViewModel {
			get{
				return Container.Current.Resolve<OrderViewModel> ();
			}
		}

		private Button StatusButton{ get; set; }

		private Button StatusImageButton{ get; set; }

		/// <summary>
		/// Guards CheckMemory against starting a second purge. PurgeMemory sets it, and the
		/// background task clears it after GC.Collect completes.
		/// </summary>
		bool IsTrimming{ get; set; }

		/// <summary>
		/// One-shot flag that is set just before a programmatic tab selection. The listener then
		/// skips UpdateCollection once and clears the flag, so only user taps reload the
		/// collection.
		/// </summary>
		public bool DontTriggerTabListerner{ get; set; }

		public CustomTabSelectedListener TabListener{ get; set; }

		/// <summary>
		/// Forwards tab taps to the view model. The Fragment and ViewModel references are assigned
		/// in OnViewCreated and cleared in Dispose before the Java peer is released.
		/// </summary>
		public class CustomTabSelectedListener : Java.Lang.Object, TabLayout.IOnTabSelectedListener
		{
			public cyleTec.ViewModels.ProductListViewModel ViewModel{ get; set; }

			public ProductListFragment Fragment{ get; set; }

			/// <summary>
			/// Selecting a tab that is already selected raises a reselect instead of a select, so
			/// the one-shot flag is cleared here; otherwise it would linger and swallow the next
			/// real tap.
			/// </summary>
			public void OnTabReselected (TabLayout.Tab tab)
			{
				if (Fragment != null) {
					Fragment.DontTriggerTabListerner = false;
				}
			}

			/// <summary>
			/// With the flag clear, the tab's text is sent as the collection label, so tapping a
			/// tab labelled "Drinks" calls UpdateCollection("Drinks"). With the flag set, the
			/// selection is consumed silently and the flag is reset.
			/// </summary>
			public void OnTabSelected (TabLayout.Tab tab)
			{
				if (Fragment != null) {
					if (!Fragment.DontTriggerTabListerner) {
						var label = tab.Text; 
						
						if (ViewModel != null) {
							ViewModel.UpdateCollection (label);
						}
					} else {
						Fragment.DontTriggerTabListerner = false;
					}
				}
			}

			public void OnTabUnselected (TabLayout.Tab tab)
			{
			}
		}

		public TabLayout TabLayout { get; set; }

		private Button ReservationButton{ get; set; }

		private Button TableLayoutButton{ get; set; }

		private Button ProductListButton{ get; set; }

		private ModifierListFragment ModifierListFragment{ get; set; }

		private LinearLayout ModifierLayout{ get; set; }

		private BundleListFragment BundleListFragment{ get; set; }

		private LinearLayout BundleLayout{ get; set; }

		private LinearLayout ContentLayout{ get; set; }

		/// <summary>
		/// With LargeDataEnable on, typing does not filter live; returning false leaves the text
		/// change unhandled, so filtering waits for a submit.
		/// </summary>
		public	override bool OnQueryTextChange (string newText)
		{
            if (AppViewModel.LargeDataEnable)
            {
                return false;
            }
			
			return base.OnQueryTextChange (newText);

		}

		/// <summary>
		/// With LargeDataEnable on, filtering runs once on submit, passing the query and an empty
		/// second argument. Returning true marks the submit as handled, so the base search does not
		/// run as well.
		/// </summary>
		public	override bool OnQueryTextSubmit (string query)
		{
            if (AppViewModel.LargeDataEnable)
            {
                ViewModel.Filter (query, "");
                return true;
            }
            
			return base.OnQueryTextSubmit (query);
		}

		public override void OnViewCreated (View view, Bundle savedInstanceState)
		{
			base.OnViewCreated (view, savedInstanceState);
            // The player is built from the raw sound resource once per view creation; the
            // "PlaySound" notification only calls Start on it.
            _player = MediaPlayer.Create(Activity, Resource.Raw.Ding);
        }

		public override bool OnClose ()
		{
			// Gives focus back to the search EditText as the search view closes.
			FocusEditText ();
			return base.OnClose ();
		}

		protected override void InitializeView ()
		{
			base.InitializeView ();

			// Tells the view model whether this instance is a search-result fragment before any of
			// its data is shown.
			var searchableFragment = this as ISearchableRecyclerViewFragment;
			if (searchableFragment != null && ViewModel != null) {
				ViewModel.IsSearchResult = searchableFragment.IsSearchResultFragment;
			}

			// Child fragments are registered in the Fragments map keyed by the container layout id
			// that will host them.
			ContentLayout = View.FindViewById<LinearLayout> (Resource.Id.productlistview_layout_content);

			ModifierLayout = View.FindViewById<LinearLayout> (Resource.Id.productlistview_layout_modifier);
			ModifierListFragment = new ModifierListFragment ();
			// A key that is already registered keeps its first fragment, and the property is
			// pointed back at that registered fragment instead of the newly created one.
			if (!Fragments.ContainsKey (Resource.Id.productlistview_layout_modifier)) {
				Fragments.Add (Resource.Id.productlistview_layout_modifier, ModifierListFragment);
			} else {
				ModifierListFragment = Fragments [Resource.Id.productlistview_layout_modifier] as ModifierListFragment ?? ModifierListFragment;
			}

			BundleLayout = View.FindViewById<LinearLayout> (Resource.Id.productlistview_layout_bundle);
			BundleListFragment = new BundleListFragment ();
			if (!Fragments.ContainsKey (Resource.Id.productlistview_layout_bundle)) {
				Fragments.Add (Resource.Id.productlistview_layout_bundle, BundleListFragment);
			} else {
				BundleListFragment = Fragments [Resource.Id.productlistview_layout_bundle] as BundleListFragment ?? BundleListFragment;
			}

			// Phone-only child fragments. Unlike the modifier and bundle cases, these properties
			// keep the newly created instances even when the key was already registered.
			if (IsPhone) {
				TableLayoutFragment = new TableLayoutContainerFragment ();
				if (!Fragments.ContainsKey (Resource.Id.productlistview_layout_tablelayout)) {
					Fragments.Add (Resource.Id.productlistview_layout_tablelayout, TableLayoutFragment);
				}

				UpcomingListFragment = new UpcomingListFragment ();
				if (!Fragments.ContainsKey (Resource.Id.productlistview_layout_upcoming)) {
					Fragments.Add (Resource.Id.productlistview_layout_upcoming, UpcomingListFragment);
				}
			}
		}

		public override void OnResume ()
		{
			base.OnResume ();

			
			// Marks this list's view model as the application's current host view model each time
			// the fragment comes back to the foreground.
			AppViewModel.HostViewModel = ViewModel;

            // A pending close request is carried out 500 ms later on the UI thread instead of
            // during the resume itself.
            if (ViewModel != null && ViewModel.ShouldClose)
            {
                GetService<IViewService>().RunOnUIThread(() =>
                {
                    ViewModel.Close();
                }, 500);
            }
            
			// The device connection status refresh is moved off the UI thread, scheduled 100 ms
			// after resume.
			GetService<IViewService> ().RunOnBackgroundThread (()=>
				{
					global::Android.Util.Log.Info ("cyleTec_Info", "UpdateDeviceConnectionStatus");
					AppViewModel.UpdateDeviceConnectionStatus ();
				},100);

			// Collections are loaded only while the tab strip is still empty, so later resumes
			// keep the existing tabs.
			if (ViewModel != null && TabLayout != null) {
				if (TabLayout.TabCount == 0) {
					ViewModel.LoadCollection ();
				}
			}

			// On phones, returning from payment with items still in the order reopens the cart.
			// The flag is cleared first so the cart opens only once.
			if (IsPhone) {
				if (OrderViewModel != null && OrderViewModel.Items != null && OrderViewModel.Items.ToList ().Count > 0) {
					if (AppViewModel.BackFromPayment) {
						AppViewModel.BackFromPayment = false;
						ViewModel.ExecuteOpenCart (null);
					}
				}
			}

			// Barcode input is turned on for as long as the list is in the foreground; OnPause
			// turns it off again.
			ViewModel.BarcodeEnable = true;
			OrderViewModel.CartDisabled = false;
			this.FocusEditText ();

			AppViewModel.AddActivityLog ("Product List Fragment Resumed", ActivityLogItemType.Checkout);

            // Delayed onboarding is a one-shot request: the flag is cleared before the onboarding
            // is shown.
            if (AppViewModel.DelayOnboarding)
            {
                AppViewModel.DelayOnboarding = false;
                AppViewModel.ShowV2Onboarding();
            }

            ViewModel.OnResume();
			
			// When store settings are missing, they are reloaded on a background thread after 300
			// ms. The guid pairs the start and end log lines so the timing of each reload can be
			// matched.
			try {
				if (AppViewModel.CommerceAppSettings != null && AppViewModel.CommerceAppSettings.StoreSettings == null) {
					GetService<IViewService> ().RunOnBackgroundThread (() => {
						

						var startTime = DateTime.Now;
						var guid = Guid.NewGuid ();
						
						if (CommerceAppSettings.GeneralSettings.EnableLogCat) {
							global::Android.Util.Log.Info ("cyleTec_Info", "ReloadStoreSetting " + guid);
						}
			
						OrderViewModel.ReloadStoreSetting ();
						
						var endTime = DateTime.Now;
						if (CommerceAppSettings.GeneralSettings.EnableLogCat) {
							global::Android.Util.Log.Info ("cyleTec_Info", "ReloadStoreSetting end " + guid + " takes " + (endTime - startTime).TotalSeconds.ToString () + " seconds");
						}
					}, 300);
				}
			} catch {
			}
		}

		public override void OnPause ()
		{
			base.OnPause ();

			// Stops barcode input while the fragment is not in the foreground; this pairs with the
			// enable in OnResume.
			if (ViewModel != null) {
				ViewModel.BarcodeEnable = false;
			}
			
			AppViewModel.AddActivityLog ("Product List Fragment Paused", ActivityLogItemType.Checkout);
		}

		/// <summary>
		/// Menu positions follow the AddBarItem order in Initialize: Search, List, then Clear on
		/// phones only, then Category. That puts List at 1 and Category at 3 on phones or 2 on
		/// tablets. When Category is not added, the empty catch absorbs the failed lookup.
		/// </summary>
		public override void OnPrepareOptionsMenu (IMenu menu)
		{
			base.OnPrepareOptionsMenu (menu);

			if (ViewModel != null) {

				try {
					ViewMenuBar = menu.GetItem(1);
					
					if (IsPhone) {
						CollectionMenuBar = menu.GetItem (3);
					} else {
						CollectionMenuBar = menu.GetItem (2);
					}
				} catch {
				}

				// Re-applies the selected collection and refreshes the menu title, so a rebuilt
				// menu shows the active collection again.
				if (ViewModel.SelectedCollection != null) {
					ViewModel.ProcessCollection (ViewModel.SelectedCollection);
					if (CollectionMenuBar != null) {
						CollectionMenuBar.SetTitle (ViewModel.ActiveCollection);
					}
				}


				// The icon reflects the current mode: the line icon for NormalViewByLine and the
				// grid icon for every other product view.
				if (ViewModel.CommerceAppSettings.GeneralSettings != null && ViewModel.CommerceAppSettings.GeneralSettings.ProductView != null) {
					if (ViewModel.CommerceAppSettings.GeneralSettings.ProductView.Value == ProductView.NormalViewByLine) {
						if (ViewMenuBar != null) {
							ViewMenuBar.SetIcon (Resource.Drawable.product_list_icon_view_normal);
						}
					} else if (ViewMenuBar != null) {
						ViewMenuBar.SetIcon (Resource.Drawable.product_list_icon_view_grid);
					}
				}
			}
		}

		public override void OnCreateOptionsMenu (IMenu menu, MenuInflater inflater)
		{
			base.OnCreateOptionsMenu (menu, inflater);
		}

		/// <summary>
		/// Diagnostic only. When ShowBarcodeHidStatus is enabled, a toast appears each time the
		/// search field gains focus.
		/// </summary>
		void EditTextFocusChanged (object sender, View.FocusChangeEventArgs args)
		{
			if (Context != null && EditText != null && ViewModel != null && ViewModel.CommerceAppSettings != null && ViewModel.CommerceAppSettings.GeneralSettings != null && ViewModel.CommerceAppSettings.GeneralSettings.ShowBarcodeHidStatus) {
				if (args.HasFocus) {
					Toast.MakeText (Context, "Edit Text Getting Focus", ToastLength.Short).Show ();
				}
			}
		}

        

        public AVLoadingIndicatorView ProgressBar { get; set; }

		protected override void OnViewCreated ()
		{
			base.OnViewCreated ();
			// Lets the recycler view report a tap on a row that is already selected.
			RecyclerView.EnableReselect = true;

			EditText = View.FindViewById<EditText> (Resource.Id.productlistview_edittext);

			if (EditText != null)
			{
				// Subscribed here and removed in Dispose, so the field's focus events do not keep
				// referring to this fragment.
				EditText.FocusChange += EditTextFocusChanged;
			}
            FocusEditText();

			if (ViewModel != null) {
				ViewModel.LoadProductViewSetting ();
			}

			TabLayout = (TabLayout)View.FindViewById (Resource.Id.tabLayout);

			// The collection tab strip is wired only when ShowCollectionTab is on; otherwise it is
			// hidden, and Initialize adds a Category bar item in its place.
			if (TabLayout != null) {
				if (AppViewModel.CommerceAppSettings.GeneralSettings != null && AppViewModel.CommerceAppSettings.GeneralSettings.ShowCollectionTab) {
					TabListener = new CustomTabSelectedListener ();
					TabListener.Fragment = this;
					TabListener.ViewModel = ViewModel;
					TabLayout.SetOnTabSelectedListener (TabListener);
				} else {
					TabLayout.Visibility = ViewStates.Gone;
				}
			}
			
			// The colour blocks below run in order, so the last flag that is true decides the
			// highlight. For example, with SeatedListVisible and ProductListVisible both true, the
			// product list button ends up highlighted and the other two black.
			if (IsPhone) {
				
				if (Toolbar != null) {
					Toolbar.Elevation = 0;
				}
				
				ReservationButton = View.FindViewById<Button> (Resource.Id.productlistview_productlistsegmented_reservation);
				
				// The reservation button is hidden only when settings exist and the feature is
				// off; if GeneralSettings is null it stays visible.
				if (ViewModel.CommerceAppSettings.GeneralSettings != null && !ViewModel.CommerceAppSettings.GeneralSettings.UseReservationFeature) {
					ReservationButton.Visibility = ViewStates.Gone;
				}
				
				TableLayoutButton = View.FindViewById<Button> (Resource.Id.productlistview_productlistsegmented_tablelayout);
				ProductListButton = View.FindViewById<Button> (Resource.Id.productlistview_productlistsegmented_productlist);
				
				if (ProductListButton != null) {
					ProductListButton.SetTextColor (Context.Resources.GetColor (Resource.Color.normalProductV2Color));
				}
				
				if (AppViewModel.SeatedListVisible) {
					if (TableLayoutButton != null) {
						TableLayoutButton.SetTextColor (Context.Resources.GetColor (Resource.Color.normalProductV2Color));
					}
					
					if (ProductListButton != null) {
						ProductListButton.SetTextColor (Color.Black);
					}
					
					if (ReservationButton != null) {
						ReservationButton.SetTextColor (Color.Black);
					}
				}
				
				if (AppViewModel.UpcomingListVisible) {
					if (ReservationButton != null) {
						ReservationButton.SetTextColor (Context.Resources.GetColor (Resource.Color.normalProductV2Color));
					}
					
					if (ProductListButton != null) {
						ProductListButton.SetTextColor (Color.Black);
					}
					
					if (TableLayoutButton != null) {
						TableLayoutButton.SetTextColor (Color.Black);
					}
				}
				
				try {
					if (AppViewModel != null && AppViewModel.ProductListVisible) {
						if (ProductListButton != null && Context != null) {
							ProductListButton.SetTextColor (Context.Resources.GetColor (Resource.Color.normalProductV2Color));
						}
						
						if (TableLayoutButton != null) {
							TableLayoutButton.SetTextColor (Color.Black);
						}
						
						if (ReservationButton != null) {
							ReservationButton.SetTextColor (Color.Black);
						}
					}
				} catch (Exception ex) {
					if(AppViewModel != null && AppViewModel.Logger != null)
					{
						AppViewModel.Logger.Error(ex);
					}
				}
			}
		}

		/// <summary>
		/// Looks each subview up once per holder and stores it under a string key that
		/// OnBindViewHolder reads back. Views missing from the current item layout are simply not
		/// stored, so binding skips them.
		/// </summary>
		protected override void OnViewHolderCreated (RecyclerViewHolder viewHolder)
		{
			base.OnViewHolderCreated (viewHolder);

			var priceText = viewHolder.ItemView.FindViewById (Resource.Id.productListItem_detail_priceLabel) as TextView;
			var contentText = viewHolder.ItemView.FindViewById (Resource.Id.productListItem_detail_categoryLabel) as TextView;
			var imgView = viewHolder.ItemView.FindViewById (Resource.Id.productListItem_image_image) as ImageView;
			var productInRow = viewHolder.ItemView.FindViewById (Resource.Id.productListItem_layout_productImage) as ViewGroup;
			var outOfStockLayout = viewHolder.ItemView.FindViewById (Resource.Id.productListItem_layout_outOfStock) as ViewGroup;
			var lowStockLayout = viewHolder.ItemView.FindViewById (Resource.Id.productListItem_layout_lowStock) as ViewGroup;
			var productColorLayout = viewHolder.ItemView.FindViewById (Resource.Id.productListItem_layout_productcolor) as ViewGroup;
			var productWithoutInRow = viewHolder.ItemView.FindViewById (Resource.Id.productListItem_layout_productNoImage) as ViewGroup;
			var outOfStockLayout2 = viewHolder.ItemView.FindViewById (Resource.Id.productListItem_layout_outOfStockNoImage) as ViewGroup;
			var lowStockLayout2 = viewHolder.ItemView.FindViewById (Resource.Id.productListItem_layout_lowStockNoImage) as ViewGroup;
			var contentText2 = viewHolder.ItemView.FindViewById (Resource.Id.productListItem_noimage_productNameLabel) as TextView;
			var indicatorLayout = viewHolder.ItemView.FindViewById (Resource.Id.productListItem_layout_choiceindicator) as ViewGroup;

			if (indicatorLayout != null) {
				viewHolder.Views.Add ("indicatorLayout", indicatorLayout);
			}

			// "displayText" is stored only when the layout also has the image view, so layouts
			// without an image bind their name through "displayText2" instead.
			if (imgView != null && contentText != null) {
				viewHolder.Views.Add ("displayText", contentText);
			}
			
			if (imgView != null) {
				viewHolder.Views.Add ("image", imgView);
			}
			
			if (productInRow != null) {
				viewHolder.Views.Add ("productWithImageLayout", productInRow);
			}
			
			if (outOfStockLayout != null) {
				viewHolder.Views.Add ("outOfStockLayout", outOfStockLayout);
			}
			
			if (lowStockLayout != null) {
				viewHolder.Views.Add ("lowStockLayout", lowStockLayout);
			}
			
			if (productColorLayout != null) {
				viewHolder.Views.Add ("productColorLayout", productColorLayout);
			}
			
			if (productWithoutInRow != null) {
				viewHolder.Views.Add ("productWithoutImageLayout", productWithoutInRow);
			}
			
			if (outOfStockLayout2 != null) {
				viewHolder.Views.Add ("outOfStockLayout2", outOfStockLayout2);
			}
			
			if (lowStockLayout2 != null) {
				viewHolder.Views.Add ("lowStockLayout2", lowStockLayout2);
			}
			
			if (contentText2 != null) {
				viewHolder.Views.Add ("displayText2", contentText2);
			}

			if (priceText != null) {
				viewHolder.Views.Add ("priceText", priceText);
			}
		}

		protected override void OnViewInitialized ()
		{
			base.OnViewInitialized ();

			// In reservation toolbar mode the action bar shows the home/up affordance, even though
			// ShowActionBarUpButton returns false for the fragment's own toolbar.
			if (OrderViewModel.ReservationToolbarMode) {
				var appCompatActivity = Activity as AppCompatActivity;
				if (appCompatActivity != null && appCompatActivity.SupportActionBar != null) {
					appCompatActivity.SupportActionBar.SetHomeButtonEnabled (true);
					appCompatActivity.SupportActionBar.SetDisplayHomeAsUpEnabled (true);
				}
			}
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
            var view = base.OnCreateView (inflater, container, savedInstanceState);
			
			// The status buttons live in the custom toolbar layout set in Initialize, so they can
			// be found only once the base view has been built.
			if (ToolbarSettings != null && ToolbarSettings.CustomToolbarLayout != null) {
				
				StatusButton = ToolbarSettings.CustomToolbarLayout.FindViewById<Button> (Resource.Id.titlebar_namebar_tableLabel);
				if (StatusButton != null) {
					RegisterViewIdentifier ("StatusButton", StatusButton);
				}
				
				StatusImageButton = ToolbarSettings.CustomToolbarLayout.FindViewById<Button> (Resource.Id.titlebar_signalIndicator_image);
				if (StatusImageButton != null) {
					RegisterViewIdentifier ("StatusImageButton", StatusImageButton);
				}
			}

            return view;
		}

		/// <summary>
		/// Rebuilds every tab from CollectionList, adding each one unselected, and remembers the
		/// tab whose name equals ActiveCollection. It does nothing when the tab strip or the list
		/// is missing or empty.
		/// </summary>
		private void GenerateTabItems ()
		{
			if (TabLayout != null && ViewModel != null && ViewModel.CollectionList != null && ViewModel.CollectionList.Count > 0) {
				
				TabLayout.RemoveAllTabs ();
				
				TabLayout.Tab selectedTab = null;

				foreach (var item in ViewModel.CollectionList) {
					var tab = TabLayout.NewTab ();
					tab.SetText (item.Name);
					TabLayout.AddTab (tab, false);

					if (ViewModel != null && ViewModel.ActiveCollection != null && item.Name.Equals (ViewModel.ActiveCollection)) {
						selectedTab = tab;
					}
				}

				// Selection is posted to the UI thread after the tabs are added. If no name
				// matched, the first tab is used. Unless HideAllTabInCollectionList is on, the
				// flag is set so this selection does not call UpdateCollection.
				GetService<IViewService> ().RunOnUIThread (() => {


					if (selectedTab == null) {
						selectedTab = TabLayout.GetTabAt (0);
					}

					if (selectedTab != null) {
						if (!AppViewModel.CommerceAppSettings.GeneralSettings.HideAllTabInCollectionList) {
							DontTriggerTabListerner = true;
						} else {
							DontTriggerTabListerner = false;
						}
						
						selectedTab.Select ();
					}
				}, 0);
			}
		}

		protected override void OnBindViewHolder (OnBindViewHolderEventArgs eventArgs)
		{
			base.OnBindViewHolder (eventArgs);

			// Marks the bind as handled after the base call; all row content is filled in by the
			// code below.
			eventArgs.Handled = true;

			var viewHolder = eventArgs.ViewHolder;

			if (viewHolder == null) {
				return;
			}

			// Rows whose item is not a Product are left unbound.
			var product = viewHolder.Item as cyleTec.DomainModels.Commerce.Product;

			if (product == null) {
				return;
			}

			
			// The colour comes from the product type when it has one, otherwise from a fixed
			// fallback. If the hex string cannot be parsed, the colour stays transparent.
			var productColor = "#00000000";
			
			if (product.ProductType != null && !string.IsNullOrEmpty (product.ProductType.Color)) {
				productColor = product.ProductType.Color;
			} else {
				productColor = "#FFAEAEAE";
			}
			
			global::Android.Graphics.Color color = global::Android.Graphics.Color.Transparent;
			
			try {
				Intersoft.Fensalix.Drawing.Color color2 = Intersoft.Fensalix.Drawing.Color.FromHex (productColor);
				color = global::Android.Graphics.Color.Argb (color2.A, color2.R, color2.G, color2.B);
			} catch {
			}

			if (viewHolder.Views.ContainsKey ("displayText")) {
				var displayText = viewHolder.Views ["displayText"] as TextView;

				if (displayText != null) {
					displayText.Text = product.ProductHeader != null ? product.ProductHeader.Name : string.Empty;
				}
			}


			if (viewHolder.Views.ContainsKey ("image")) {
				var imageView = viewHolder.Views ["image"] as ImageView;

				if (imageView != null) {
                    // Memory is checked before every image bind, so fast scrolling can trigger a
                    // cache trim before the next load.
                    CheckMemory();
                    if (!string.IsNullOrEmpty (product.DefaultImage)) {
						// Images load asynchronously into the recycled ImageView; products without
						// a default image show the bundled placeholder instead.
						ProductImageLoader.LoadAsync (imageView, product.DefaultImage, "", ProductImageLoaderSettings);
					} else {
						imageView.SetImageResource (Resource.Drawable.product_default_image);
					}
				}
			}

			if (viewHolder.Views.ContainsKey ("productWithImageLayout")) {
				var productWithImageLayout = viewHolder.Views ["productWithImageLayout"] as ViewGroup;
				if (productWithImageLayout != null) {
					productWithImageLayout.Visibility = product.ProductWithImageVisible ? ViewStates.Visible : ViewStates.Gone;
				}
			}

			if (viewHolder.Views.ContainsKey ("outOfStockLayout")) {
				var outOfStockLayout = viewHolder.Views ["outOfStockLayout"] as ViewGroup;
				if (outOfStockLayout != null) {
					// Stock badges are set to Gone rather than left alone, because recycled
					// holders may still show the previous product's badge.
					outOfStockLayout.Visibility = product.IsOutOfStock ? ViewStates.Visible : ViewStates.Gone;
				}
			}

			if (viewHolder.Views.ContainsKey ("lowStockLayout")) {
				var lowStockLayout = viewHolder.Views ["lowStockLayout"] as ViewGroup;
				if (lowStockLayout != null) {
					lowStockLayout.Visibility = product.IsLowStock ? ViewStates.Visible : ViewStates.Gone;
				}
			}

			if (viewHolder.Views.ContainsKey ("productColorLayout")) {
				var productColorLayout = viewHolder.Views ["productColorLayout"] as ViewGroup;
				if (productColorLayout != null) {
					productColorLayout.SetBackgroundColor (color);
				}
			}

			if (viewHolder.Views.ContainsKey ("productWithoutImageLayout")) {
				var productWithoutImageLayout = viewHolder.Views ["productWithoutImageLayout"] as ViewGroup;
				if (productWithoutImageLayout != null) {
					productWithoutImageLayout.Visibility = product.ProductWithoutImageVisible ? ViewStates.Visible : ViewStates.Gone;
					productWithoutImageLayout.SetBackgroundColor (color);
				}
			}

			if (viewHolder.Views.ContainsKey ("outOfStockLayout2")) {
				var outOfStockLayout = viewHolder.Views ["outOfStockLayout2"] as ViewGroup;
				if (outOfStockLayout != null) {
					outOfStockLayout.Visibility = product.IsOutOfStock ? ViewStates.Visible : ViewStates.Gone;
				}
			}

			if (viewHolder.Views.ContainsKey ("lowStockLayout2")) {
				var lowStockLayout = viewHolder.Views ["lowStockLayout2"] as ViewGroup;
				if (lowStockLayout != null) {
					lowStockLayout.Visibility = product.IsLowStock ? ViewStates.Visible : ViewStates.Gone;
				}
			}

			if (viewHolder.Views.ContainsKey ("displayText2")) {
				var displayText = viewHolder.Views ["displayText2"] as TextView;

				if (displayText != null) {
					displayText.Text = product.ProductHeader != null ? product.ProductHeader.Name : string.Empty;
				}
			}

			if (viewHolder.Views.ContainsKey ("priceText")) {
				// A new converter is created for each bind, and it formats OutletPrice into the
				// price label.
				var converter = new cyleTec.Converters.CurrencyFormatConverter ();
				
				var cost = viewHolder.Views ["priceText"] as TextView;
				if (cost != null) {
					cost.Text = converter.Convert (product.OutletPrice, false, false) as string;
				}
			}

			if (viewHolder.Views.ContainsKey ("indicatorLayout")) {
				var indicatorLayout = viewHolder.Views ["indicatorLayout"] as ViewGroup;
				if (indicatorLayout != null) {
					
					// The choice indicator shows only when the setting is on and the product has
					// choices; otherwise it is always hidden.
					if (ViewModel.CommerceAppSettings.GeneralSettings.ShowIndicatorForVariantModifierCombo) {
						indicatorLayout.Visibility = product.HaveChoice ? ViewStates.Visible : ViewStates.Gone;
					} else {
						indicatorLayout.Visibility = ViewStates.Gone;
					}
				}
			}

		}
		

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			return base.OnOptionsItemSelected(item);
		}

        public CommerceAppSettings CommerceAppSettings
        {
			get { return Container.Current.Resolve<CommerceAppSettings> (); }
		}

		/// <summary>
		/// Used heap is the heap currently reserved minus its free part; for example, 64 MB total
		/// with 16 MB free gives 48 MB allocated.
		/// </summary>
		long GetAllocatedMemory (Java.Lang.Runtime runtime)
		{
            long curMemory = runtime.TotalMemory();
            long free = runtime.FreeMemory();
            return curMemory - free;
		}
		
		/// <summary>
		/// Compares used heap with the heap ceiling and purges above the threshold unless a purge
		/// is already running. For example, 150 MB used of 200 MB gives a ratio of 0.75, which is
		/// above the threshold, so a purge runs. It logs on every call, and any failure is ignored.
		/// </summary>
		void CheckMemory ()
		{
			try
			{
				var runtime = Java.Lang.Runtime.GetRuntime();
				var allocatedMemory = GetAllocatedMemory(runtime);
		        var maxMemory = runtime.MaxMemory();
		        var ratio = ((double)allocatedMemory /(double)maxMemory);

				var MAXIMUM_RAM_ALLOCATED = 0.7142857142857143;

				Log.Info ("cyleTec_Info", "ALLOCATED MEMORY : " + allocatedMemory + " MAXIMUM MEMORY : " + maxMemory);
				
				if (ratio > MAXIMUM_RAM_ALLOCATED && !IsTrimming) {
					PurgeMemory ();
				}
			}
			catch
			{
			}
		}
        
        public override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            
            // Records once whether this instance is a search-result fragment, so HideKeyboard can
            // skip it.
            IsSearchResult = ((ISearchableRecyclerViewFragment)this).IsSearchResultFragment;
        }

		/// <summary>
		/// Drops a fifth of the cached images, with the count truncated toward zero: 12 keys gives
		/// 2.4, so 2 are trimmed, and fewer than 5 keys trims none. It then runs a garbage
		/// collection on a background thread and clears IsTrimming when that finishes.
		/// </summary>
		void PurgeMemory ()
		{
			IsTrimming = true;
			var purgeCount = (int)(ProductImageLoader.ImageCaches.Keys.Count * 0.2);
			ProductImageLoader.TrimImageCaches (purgeCount);

			GetService<IViewService> ().RunOnBackgroundThread (() => {
				
				try
				{
				
				var startTime = DateTime.Now;
				var guid = Guid.NewGuid ();
				if (CommerceAppSettings.GeneralSettings.EnableLogCat) {
					global::Android.Util.Log.Info ("cyleTec_Info", "GC COLLECT FROM PRODUCT LIST " + guid);
				}
				
				GC.Collect ();

				var endTime = DateTime.Now;
				if (CommerceAppSettings.GeneralSettings.EnableLogCat) {
					global::Android.Util.Log.Info ("cyleTec_Info", "GC COLLECT FROM PRODUCT LIST end " + guid + " takes " + (endTime - startTime).TotalSeconds.ToString () + " seconds");
				}

				IsTrimming = false;

				}
				catch
				{
				}
			}, 0);
		}

		/// <summary>
		/// The view model sends commands as property-change names; each block below reacts to one
		/// of those names.
		/// </summary>
		protected override void OnViewModelPropertyChanged (PropertyChangedEventArgs e)
		{
			base.OnViewModelPropertyChanged (e);
			
			if( e.PropertyName == "OpenScan")
			{ 
				CheckCameraPermission();
			}

			if (e.PropertyName == "CloseReservationProductList" && ViewModel != null) {

				// In reservation mode, closing goes back one screen; otherwise the order view
				// model is given this list's view model as its owner.
				if (ViewModel.ReservationProductList) {
					Activity.OnBackPressed ();
				} else {
                    ViewModel.OrderViewModel.SetOwner(ViewModel);
				}
			}

            if (e.PropertyName == "UpdateTab")
            {
				GenerateTabItems ();
            }

            if (e.PropertyName == "UpdateMenuBar")
            {
				if(CollectionMenuBar != null)
				{
					CollectionMenuBar.SetTitle (ViewModel.ActiveCollection);
				}
            }
			
			// Selects the tab that matches the new active collection. The flag is set first, so
			// the selection does not call UpdateCollection again.
			if (e.PropertyName == "UpdateCollectionTab") {
				if (TabLayout != null && TabLayout.TabCount > 0) {
					for (int i = 0; i < TabLayout.TabCount; i++) {
						var tabItem = TabLayout.GetTabAt (i);
						
						if (tabItem.Text.Equals (ViewModel.ActiveCollection)) {
							DontTriggerTabListerner = true;
							tabItem.Select ();
							break;
						}
					}
				}
			}

			if (e.PropertyName == "HideKeyboard") {
				HideKeyboard ();
			}

			// "UpdateLayout" applies the new layout 100 ms later and refreshes the adapter, while
			// "LoadLayout" applies it immediately without a refresh.
			if (e.PropertyName == "UpdateLayout" || e.PropertyName == "LoadLayout") {
				var delay = 0;

				if (e.PropertyName == "UpdateLayout") {
					delay = 100;
				}
				
				if (ViewModel.CommerceAppSettings.GeneralSettings == null) {
					return;
				}
				
				// Spans by device: the line view uses 1 everywhere; grid uses 4 on tablets and 3
				// on phones; panorama uses 3 on tablets and 2 on phones; gallery uses 5 on both.
				// Any other value leaves the layout unchanged but still shows the grid icon.
				if (ViewModel.CommerceAppSettings.GeneralSettings.ProductView.Value == ProductView.NormalViewByLine) {
					SetLayoutType (1, delay);
					
					if (ViewMenuBar != null) {
						ViewMenuBar.SetIcon (Resource.Drawable.product_list_icon_view_normal);
					}
					
				} else {
					if (!IsPhone) {
						if (ViewModel.CommerceAppSettings.GeneralSettings.ProductView.Value == ProductView.NormalViewByGrid) {
							SetLayoutType (4, delay);
						} else if (ViewModel.CommerceAppSettings.GeneralSettings.ProductView.Value == ProductView.PanoramaView) {
							SetLayoutType (3, delay);
						} else if (ViewModel.CommerceAppSettings.GeneralSettings.ProductView.Value == ProductView.PXL_GalleryView) {
							SetLayoutType (5, delay);
						}
					} else {
						if (ViewModel.CommerceAppSettings.GeneralSettings.ProductView.Value == ProductView.NormalViewByGrid) {
							SetLayoutType (3, delay);
						} else if (ViewModel.CommerceAppSettings.GeneralSettings.ProductView.Value == ProductView.PanoramaView) {
							SetLayoutType (2, delay);
						} else if (ViewModel.CommerceAppSettings.GeneralSettings.ProductView.Value == ProductView.PXL_GalleryView) {
							SetLayoutType (5, delay);
						}
					}

					if (ViewMenuBar != null) {
						ViewMenuBar.SetIcon (Resource.Drawable.product_list_icon_view_grid);
					}
				}
			}
		}

		/// <summary>
		/// A zero delay applies the layout synchronously without refreshing the adapter; any other
		/// delay posts the change to the UI thread and refreshes.
		/// </summary>
		private void SetLayoutType (int span, int delay = 0)
		{
			if (delay == 0) {
				SetLayoutTypeCore (span, false);
			} else {
				GetService<IViewService> ().RunOnUIThread (() => {
					SetLayoutTypeCore (span, true);
				}, delay);
			}
		}

		/// <summary>
		/// Span 1 uses the line item layout and every wider span uses the grid item layout. A new
		/// grid manager is installed, and the collection is invalidated so existing rows are
		/// rebuilt with the new layout.
		/// </summary>
		private void SetLayoutTypeCore (int span, bool refreshAdapter)
		{
			ColumnSize = span;

			if (RecyclerView != null) {
				RecyclerView.ItemLayoutId = span == 1 ? Resource.Layout.ProductListItemWithImageView : Resource.Layout.ProductListItemGridView;
				var glm = new GridLayoutManager (Activity, span);

				if (RecyclerView != null) {
					RecyclerView.SetLayoutManager (glm, refreshAdapter);
					ViewModel.InvalidateCollection ();
				}
			}
		}

		/// <summary>
		/// Lets rows of view type 0 fill the whole row while every other row takes one cell; with a
		/// span of 4, a type-0 row covers all 4 cells.
		/// </summary>
		internal class GridSpanSizeLookup : GridLayoutManager.SpanSizeLookup
		{
			internal GridSpanSizeLookup (global::Android.Support.V7.Widget.RecyclerView recyclerView, int span)
			{
				RecyclerView = recyclerView;
				Span = span;
			}

			global::Android.Support.V7.Widget.RecyclerView.Adapter Adapter {
				get {

					if (RecyclerView != null) {
						return RecyclerView.GetAdapter ();
					}

					return null;
				}
			}

			global::Android.Support.V7.Widget.RecyclerView RecyclerView { get; set; }

			int Span { get; set; }

			public override int GetSpanSize (int position)
			{
				if (Adapter.GetItemViewType (position) == 0) {
					return Span;
				}

				return 1;
			}
		}

		#region CAMERA
		/// <summary>
		/// Asks the root activity to check the camera permission and opens the scanner only when
		/// the camera permission appears as a key in the returned map. Activities that do not
		/// implement IPermissionActivity get no scanner.
		/// </summary>
		public async void CheckCameraPermission ()
		{
			var permissionActivity = (Intersoft.Fensalix.Android.AndroidUtility.GetRootActivity () as IPermissionActivity);

			if (permissionActivity != null) {

				var permsRequests = await permissionActivity.CheckPermission (global::Android.Manifest.Permission.Camera);

				if (permsRequests.ContainsKey (global::Android.Manifest.Permission.Camera)) {
					ViewModel.OpenScan ();
				}
			}
		}
		#endregion

		public void FocusEditText ()
		{
			if (EditText != null)
			{
				EditText.RequestFocus ();
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Unsubscribing matters because AppViewModel comes from the container and can outlive
			// this fragment; its handler list would otherwise keep the fragment and its views
			// reachable.
			base.Dispose(disposing);

            if (EditText != null)
            {
                EditText.FocusChange -= EditTextFocusChanged;
            }
            
            EditText = null;

			if (ProductImageLoader != null) {
				ProductImageLoader.Dispose ();
			}
            
			AppViewModel.PropertyChanged -= AppViewModel_PropertyChanged;

			if (TabLayout != null) {
				TabLayout.SetOnTabSelectedListener (null);
			}
            
			// The listener's back references are cleared before its Java peer is disposed, so it
			// cannot reach this fragment or its view model after disposal.
			if (TabListener != null) {
				TabListener.Fragment = null;
				TabListener.ViewModel = null;
				TabListener.Dispose ();
			}

		}

		/// <summary>
		/// Hides the soft keyboard using the search field's window token; search-result fragments
		/// leave the keyboard alone.
		/// </summary>
		public void HideKeyboard ()
		{
			if (!IsSearchResult) {
				if (Context != null) {
					InputMethodManager inputMethodManager = Context.GetSystemService (Context.InputMethodService) as InputMethodManager;
					inputMethodManager.HideSoftInputFromWindow (EditText.WindowToken, HideSoftInputFlags.None);
				}
			}
		}

		protected override void Initialize ()
		{
			base.Initialize ();

			// The bar items below are added in a fixed order, and OnPrepareOptionsMenu depends on
			// that order when it takes menu items by position.
			SearchMode = SearchMode.Standard;

			InteractionMode = ListViewInteraction.HighlightCheck;

			ChoiceInputMode = Intersoft.Fensalix.Android.ChoiceInputMode.KeepItemSelected;

			DisableSelectionState = true;

			AddBarItem (new BarItem ("SearchButton", Intersoft.Fensalix.CommandItemType.Search));

			AddBarItem (new BarItem ("ListButton", "List", Resource.Drawable.product_list_icon_view_normal));

			if (IsPhone) {
				AddBarItem (new BarItem ("ClearButton", Intersoft.Fensalix.CommandItemType.Clear));
			}

			if (AppViewModel != null && AppViewModel.CommerceAppSettings != null && AppViewModel.CommerceAppSettings.GeneralSettings != null && !AppViewModel.CommerceAppSettings.GeneralSettings.ShowCollectionTab) {
				AddBarItem (new BarItem ("CategoryButton", "All"));
			}
            
            // Subscribed once here and removed in Dispose. The image loader and its settings are
            // created here too, before any row binding can use them.
            AppViewModel.PropertyChanged += AppViewModel_PropertyChanged;
            ProductImageLoader = new ImageLoader();
            ProductImageLoaderSettings = new ImageLoaderSettings();

			// Phones use the custom titlebar with zero padding; tablets use an independent toolbar
			// with a fixed background, dark items, no title and no animation.
			if (IsPhone) {
				Appearance.Padding = new Intersoft.Fensalix.Android.v7.ComponentModels.Thickness (0, 0, 0, 0);
                ToolbarSettings.CustomLayoutId = Resource.Layout.CommerceTitlebar;
			} else {
				UseIndependentToolbar = true;
				SupportIndependentToolbar = true;
				ToolbarSettings.HideTitle = true;
                ToolbarSettings.BackgroundColor = global::Android.Graphics.Color.Argb (255, 240, 240, 240);
                ToolbarSettings.ItemColor = global::Android.Graphics.Color.Argb (255, 0, 0, 0);
                ToolbarSettings.CustomLayoutId = Resource.Layout.CommerceTitlebarWithoutHideSoftKeyboard;
				ToolbarSettings.EnableAnimation = false;
			}
		}
        
		/// <summary>
		/// Reacts to application-wide notifications by name. Everything is wrapped in an empty
		/// catch, so a failure in any block, such as an unset player, is silently ignored.
		/// </summary>
		void AppViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                if (e.PropertyName == "PlaySound")
                {
                    _player.Start();
                }
                
                // Showing the modifier panel hides both the product content and the bundle panel,
                // then regenerates the modifier items so the panel is populated when it appears.
                if (e.PropertyName == "ShowModifier")
                {
                    if (ModifierLayout != null)
                    {
                        ModifierLayout.Visibility = ViewStates.Visible;
                    }
                    
                    if (ContentLayout != null)
                    {
                        ContentLayout.Visibility = ViewStates.Gone;
                    }
                    
                    if (BundleLayout != null)
                    {
                        BundleLayout.Visibility = ViewStates.Gone;
                    }
                    
                    if (ModifierListFragment != null && ModifierListFragment.ViewModel != null)
                    {
                        ModifierListFragment.ViewModel.GenerateItems();
                    }
                }

                // Hiding only restores the product content; the bundle panel keeps whatever
                // visibility it already had.
                if (e.PropertyName == "HideModifier")
                {
                    if (ModifierLayout != null)
                    {
                        ModifierLayout.Visibility = ViewStates.Gone;
                    }
                    
                    if (ContentLayout != null)
                    {
                        ContentLayout.Visibility = ViewStates.Visible;
                    }
                }

                if (e.PropertyName == "ShowBundle")
                {
                    if (BundleLayout != null)
                    {
                        BundleLayout.Visibility = ViewStates.Visible;
                    }
                    
                    if (ContentLayout != null)
                    {
                        ContentLayout.Visibility = ViewStates.Gone;
                    }
                    
                    if (ModifierLayout != null)
                    {
                        ModifierLayout.Visibility = ViewStates.Gone;
                    }
                    
                    if (BundleListFragment != null && BundleListFragment.ViewModel != null)
                    {
                        BundleListFragment.ViewModel.GenerateItems();
                    }
                }

                if (e.PropertyName == "HideBundle")
                {
                    if (BundleLayout != null)
                    {
                        BundleLayout.Visibility = ViewStates.Gone;
                    }
                    
                    if (ContentLayout != null)
                    {
                        ContentLayout.Visibility = ViewStates.Visible;
                    }
                }

                // The segmented buttons are recoloured only when the named flag has just become
                // true; a flag turning false changes nothing here.
                if (IsPhone)
                {
                    if (e.PropertyName == "SeatedListVisible" && AppViewModel.SeatedListVisible)
                    {
                        if (TableLayoutButton != null)
                        {
                            TableLayoutButton.SetTextColor(Context.Resources.GetColor(Resource.Color.normalProductV2Color));
                        }

                        if (ProductListButton != null)
                        {
                            ProductListButton.SetTextColor(Color.Black);
                        }
                        
                        if (ReservationButton != null)
                        {
                            ReservationButton.SetTextColor(Color.Black);
                        }
                    }
                    
                    if (e.PropertyName == "UpcomingListVisible" && AppViewModel.UpcomingListVisible)
                    {
                        if (ReservationButton != null)
                        {
                            ReservationButton.SetTextColor(Context.Resources.GetColor(Resource.Color.normalProductV2Color));
                        }
                        
                        if (ProductListButton != null)
                        {
                            ProductListButton.SetTextColor(Color.Black);
                        }
                        
                        if (TableLayoutButton != null)
                        {
                            TableLayoutButton.SetTextColor(Color.Black);
                        }
                    }
                    
                    try
                    {
                        if (e.PropertyName == "ProductListVisible" && AppViewModel != null && AppViewModel.ProductListVisible)
                        {
                            if (ProductListButton != null && Context != null)
                            {
                                ProductListButton.SetTextColor(Context.Resources.GetColor(Resource.Color.normalProductV2Color));
                            }
                            
                            if (TableLayoutButton != null)
                            {
                                TableLayoutButton.SetTextColor(Color.Black);
                            }
                            
                            if (ReservationButton != null)
                            {
                                ReservationButton.SetTextColor(Color.Black);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        if(AppViewModel != null && AppViewModel.Logger != null)
                        {
                            AppViewModel.Logger.Error(ex);
                        }
                    }
                }
                
                if (e.PropertyName == "Focus")
				{
					FocusEditText ();
				}

				// Each connection state applies its own fixed tint over the status button's
				// background drawable, which is cast to a GradientDrawable before the colour
				// filter is set.
				if (e.PropertyName == "Connected") {
					if (StatusImageButton != null) {
                        var bgRed = (global::Android.Graphics.Drawables.GradientDrawable)StatusImageButton.Background;
                        bgRed.SetColorFilter(global::Android.Graphics.Color.ParseColor("#FF00FF00"), global::Android.Graphics.PorterDuff.Mode.SrcAtop);
                        StatusImageButton.SetBackgroundDrawable(bgRed);
					}
				}

				if (e.PropertyName == "Connecting") {
					if (StatusImageButton != null) {
                        var bgRed = (global::Android.Graphics.Drawables.GradientDrawable)StatusImageButton.Background;
                        bgRed.SetColorFilter(global::Android.Graphics.Color.ParseColor("#FFFFFF00"), global::Android.Graphics.PorterDuff.Mode.SrcAtop);
                        StatusImageButton.SetBackgroundDrawable(bgRed);
					}
				}

				if (e.PropertyName == "None") {
					if (StatusImageButton != null) {
                        var bgRed = (global::Android.Graphics.Drawables.GradientDrawable)StatusImageButton.Background;
                        bgRed.SetColorFilter(global::Android.Graphics.Color.ParseColor("#FFFF0000"), global::Android.Graphics.PorterDuff.Mode.SrcAtop);
                        StatusImageButton.SetBackgroundDrawable(bgRed);
					}
				}
            }
            catch (Exception)
            {

            }
        }
	}
}
