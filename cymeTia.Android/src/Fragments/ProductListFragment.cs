/*
 * Shows the product catalogue as a searchable recycler list or grid, with collection tabs,
 * modifier and bundle panes, a connection status indicator and camera scanning. Initialize adds
 * bar items and subscribes to AppViewModel.PropertyChanged. OnCreateView, OnViewCreated and
 * InitializeView then find the toolbar status buttons, the focus EditText, the tab strip and the
 * child pane containers. Both the app view model and the list view model drive the view by raising
 * PropertyChanged with command-like names, which the two handlers turn into visibility, colour,
 * tab, layout and keyboard changes. Row views are stored by key in OnViewHolderCreated and filled
 * in OnBindViewHolder, which also watches heap use and trims the image cache; Dispose undoes the
 * subscriptions and listener wiring made during setup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Intersoft.AppFramework;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.Services;
using ImageLoader = Intersoft.Fensalix.Android.v7.Services.ImageLoader;
using Intersoft.Fensalix.Containers;
using System.ComponentModel;
using cyleTec;
using cyleTec.ViewModels;
using cyleTec.DomainModels.Commerce;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Media;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Intersoft.Fensalix.Drawing;
using cyleTec.Converters;
using Console = System.Diagnostics.Debug;
using cyleTec.Core.BindingProviders;
using Intersoft.Fensalix.ViewModels;
using Android.Support.V7.App;
using cyleTec.Devices;
using System.Timers;
using Android.Util;
using Intersoft.Fensalix;
using Android.Support.V4.Util;
using Android.Support.V4.View;
using Android.Support.Design.Widget;
using Color = Android.Graphics.Color;
using Android.Net;
using cyleTec.Utilities;

namespace cymeTia.Android.Fragments
{
	/// <summary>
	/// Lists the products.
	/// </summary>
	[ImportBinding(typeof(ProductListBindingProvider))]
	public class ProductListFragment : SearchableRecyclerViewFragment<ProductListViewModel>
	{
		/// <summary>
		/// Started on each "PlaySound" notification; the handler skips it while it is null.
		/// </summary>
		MediaPlayer _player;
		/// <summary>
		/// Cache behind IsPhone; null until the first read.
		/// </summary>
		bool? _isPhone;

		/// <summary>
		/// Initializes a new instance of the <see cref="T:cymeTia.Android.Fragments.ProductListFragment"/> class.
		/// </summary>
		public ProductListFragment()
		{

		}

		/// <summary>
		/// Initializes a new instance of the <see cref="T:cymeTia.Android.Fragments.ProductListFragment"/> class.
		/// </summary>
		/// <param name="javaReference">Java reference.</param>
		/// <param name="transfer">Transfer.</param>
		public ProductListFragment(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{

		}

		/// <summary>
		/// Asks AndroidUtility for the device kind only on the first read and reuses the answer, so
		/// the phone-only branches in Initialize, OnResume, menu preparation and layout selection
		/// all see the same value.
		/// </summary>
		bool IsPhone
		{
			get
			{
				if (!_isPhone.HasValue)
					_isPhone = AndroidUtility.GetDeviceKind() == DeviceKind.Phone;
				return _isPhone.Value;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the Navigation button will be displayed.
		/// </summary>
		/// <value><c>true</c> if show action bar up button; otherwise, <c>false</c>.</value>
		protected override bool ShowActionBarUpButton
		{
			get
			{

				// Hidden here; OnViewInitialized enables the support action bar's up button itself
				// when the order is in reservation toolbar mode.
				return false;
			}
		}

		/// <summary>
		/// Resolved from the app container on every read rather than cached, including the reads
		/// that subscribe in Initialize and unsubscribe in Dispose.
		/// </summary>
		public AppViewModel AppViewModel
		{
			get
			{
				return ((IDependencyResolver)Intersoft.AppFramework.Container.Current).Resolve<AppViewModel>();
			}
		}
		/// <summary>
		/// Span count last applied by SetLayoutTypeCore: 1 means the row layout, larger values the
		/// grid item layout.
		/// </summary>
		public int ColumnSize { get; set; }
		protected override int ContentLayoutId
		{
			get
			{
				return Resource.Layout.ProductList;

			}
		}

		/// <summary>
		/// Found by Resource.Id.emptyTextView in OnViewCreated. It is focused on resume, when the
		/// search closes and on "Focus" notifications, and its window token is used to hide the
		/// keyboard.
		/// </summary>
		public EditText EditText { get; set; }
		/// <summary>
		/// Created in Initialize, loads product images during binding, is trimmed by PurgeMemory
		/// and is disposed in Dispose.
		/// </summary>
		ImageLoader ProductImageLoader { get; set; }
		ImageLoaderSettings ProductImageLoaderSettings { get; set; }

		/// <summary>
		/// Copied from IsSearchResultFragment in OnCreate; while true, HideKeyboard does nothing.
		/// </summary>
		public bool IsSearchResult { get; set; }

		protected override int ItemLayoutId
		{
			get
			{
				return Resource.Layout.ProductListRow;
			}
		}

		/// <summary>
		/// Taken by position in OnPrepareOptionsMenu; its title shows the active collection name.
		/// </summary>
		public IMenuItem CollectionMenuBar { get; set; }
		public IMenuItem ViewMenuBar { get; set; }

		/// <summary>
		/// Also resolved on every read; OnResume uses it for cart state and OnViewInitialized for
		/// reservation toolbar mode.
		/// </summary>
		OrderViewModel OrderViewModel
		{
			get
			{
				return ((IDependencyResolver)Intersoft.AppFramework.Container.Current).Resolve<OrderViewModel>();
			}
		}

		Button StatusButton { get; set; }
		Button StatusImageButton { get; set; }

		/// <summary>
		/// Set by PurgeMemory and cleared by its background task after GC.Collect, so CheckMemory
		/// starts no second purge while one is running.
		/// </summary>
		bool IsTrimming { get; set; }
		/// <summary>
		/// One-shot flag read by CustomTabSelectedListener. It is set just before a tab is selected
		/// from code, so the resulting callback clears it instead of calling UpdateCollection.
		/// </summary>
		public bool DontTriggerTabListerner { get; set; }

		public CustomTabSelectedListener TabListener { get; set; }
		public TabLayout TabLayout { get; set; }

		Button ReservationButton { get; set; }
		Button TableLayoutButton { get; set; }
		Button ProductListButton { get; set; }

		/// <summary>
		/// Child pane kept in Fragments under Resource.Id.productModifierFragment; its view model
		/// regenerates items on "ShowModifier".
		/// </summary>
		ModifierListFragment ModifierListFragment { get; set; }
		LinearLayout ModifierLayout { get; set; }

		BundleListFragment BundleListFragment { get; set; }
		LinearLayout BundleLayout { get; set; }

		LinearLayout ContentLayout { get; set; }

		/// <summary>
		/// In large-data mode typing does not filter: returning false without the base call leaves
		/// filtering to OnQueryTextSubmit.
		/// </summary>
		public override bool OnQueryTextChange(string newText)
		{
			if (AppViewModel.LargeDataEnable)
				return false;

			return base.OnQueryTextChange(newText);
		}

		public override bool OnQueryTextSubmit(string query)
		{
			// Large-data mode filters once per submitted query through the view model, passing an
			// empty string as the second argument, and reports the submit as handled.
			if (AppViewModel.LargeDataEnable)
			{
				((ListViewModelBase<cyleTec.DomainModels.Commerce.Product>)ViewModel).Filter(query, "");
				return true;
			}

			return base.OnQueryTextSubmit(query);
		}

		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			base.OnViewCreated(view, savedInstanceState);

			// Loads the raw "enter" sound each time the view is created.
			_player = MediaPlayer.Create(Activity, Resource.Raw.enter);
		}

		public override bool OnClose()
		{
			// Sends focus back to the EditText when the search view closes, before the base
			// handles the close.
			FocusEditText();

			return base.OnClose();
		}

		protected override void InitializeView()
		{
			base.InitializeView();

			// Copies IsSearchResultFragment, read through the interface, to the view model when
			// one exists.
			ISearchableRecyclerViewFragment searchableFragment = this;
			if (searchableFragment != null && ViewModel != null)
				ViewModel.IsSearchResult = searchableFragment.IsSearchResultFragment;

			// ContentLayout, ModifierLayout and BundleLayout are the three panes that the Show and
			// Hide notifications swap between.
			ContentLayout = View.FindViewById<LinearLayout>(Resource.Id.contentLayout);

			ModifierLayout = View.FindViewById<LinearLayout>(Resource.Id.productModifierFragment);
			// New modifier and bundle fragments are created on each call, but each is registered
			// only the first time its container id is seen; later calls point the property back
			// at the registered one.
			ModifierListFragment = new ModifierListFragment();
			if (!Fragments.ContainsKey(Resource.Id.productModifierFragment))
				Fragments.Add(Resource.Id.productModifierFragment, ModifierListFragment);
			else
				ModifierListFragment = Fragments[Resource.Id.productModifierFragment] as ModifierListFragment ?? ModifierListFragment;

			BundleLayout = View.FindViewById<LinearLayout>(Resource.Id.productBundleFragment);
			BundleListFragment = new BundleListFragment();
			if (!Fragments.ContainsKey(Resource.Id.productBundleFragment))
				Fragments.Add(Resource.Id.productBundleFragment, BundleListFragment);
			else
				BundleListFragment = Fragments[Resource.Id.productBundleFragment] as BundleListFragment ?? BundleListFragment;
		}

		/// <summary>
		/// Treats AppViewModel property names as commands. The whole body sits in a try whose catch
		/// ignores every exception, so a failure in one branch also skips the branches after it for
		/// that notification.
		/// </summary>
		void AppViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			try
			{
				if (e.PropertyName == "PlaySound")
				{
					if (_player != null)
						_player.Start();
				}

				// Showing the modifier pane hides both the product list and the bundle pane, then
				// rebuilds the modifier items if the child view model exists.
				if (e.PropertyName == "ShowModifier")
				{
					if (ModifierLayout != null)
						ModifierLayout.Visibility = ViewStates.Visible;

					if (ContentLayout != null)
						ContentLayout.Visibility = ViewStates.Gone;

					if (BundleLayout != null)
						BundleLayout.Visibility = ViewStates.Gone;

					if (ModifierListFragment != null && ModifierListFragment.ViewModel != null)
					{
						ModifierListFragment.ViewModel.GenerateItems();
					}
				}

				// Restores the product list but leaves the bundle pane as it is.
				if (e.PropertyName == "HideModifier")
				{
					if (ModifierLayout != null)
						ModifierLayout.Visibility = ViewStates.Gone;

					if (ContentLayout != null)
						ContentLayout.Visibility = ViewStates.Visible;
				}

				// Mirrors ShowModifier for bundles: the bundle pane is shown, the other two are
				// hidden and the bundle items are rebuilt.
				if (e.PropertyName == "ShowBundle")
				{
					if (BundleLayout != null)
						BundleLayout.Visibility = ViewStates.Visible;

					if (ContentLayout != null)
						ContentLayout.Visibility = ViewStates.Gone;

					if (ModifierLayout != null)
						ModifierLayout.Visibility = ViewStates.Gone;

					if (BundleListFragment != null && BundleListFragment.ViewModel != null)
					{
						BundleListFragment.ViewModel.GenerateItems();
					}
				}

				if (e.PropertyName == "HideBundle")
				{
					if (BundleLayout != null)
						BundleLayout.Visibility = ViewStates.Gone;

					if (ContentLayout != null)
						ContentLayout.Visibility = ViewStates.Visible;
				}

				// On phones the three navigation buttons behave like a tab bar. The button for the
				// list that became visible gets the red colour resource and the other two black; a
				// notification whose flag is now false changes nothing.
				if (IsPhone)
				{
					if (e.PropertyName == "SeatedListVisible" && AppViewModel.SeatedListVisible)
					{
						if (TableLayoutButton != null)
							TableLayoutButton.SetTextColor(Context.Resources.GetColor(Resource.Color.red));

						if (ProductListButton != null)
							ProductListButton.SetTextColor(Color.Black);

						if (ReservationButton != null)
							ReservationButton.SetTextColor(Color.Black);
					}
					if (e.PropertyName == "UpcomingListVisible" && AppViewModel.UpcomingListVisible)
					{
						if (ReservationButton != null)
							ReservationButton.SetTextColor(Context.Resources.GetColor(Resource.Color.red));

						if (ProductListButton != null)
							ProductListButton.SetTextColor(Color.Black);

						if (TableLayoutButton != null)
							TableLayoutButton.SetTextColor(Color.Black);
					}
					// Only the product-list branch has its own try. Its failures are logged
					// through AppViewModel.Logger, and the checks after it still run.
					try
					{
						if (e.PropertyName == "ProductListVisible" && AppViewModel != null && AppViewModel.ProductListVisible)
						{
							if (ProductListButton != null && Context != null)
								ProductListButton.SetTextColor(Context.Resources.GetColor(Resource.Color.red));

							if (TableLayoutButton != null)
								TableLayoutButton.SetTextColor(Color.Black);

							if (ReservationButton != null)
								ReservationButton.SetTextColor(Color.Black);
						}
					}
					catch (Exception ex)
					{
						if (AppViewModel != null && AppViewModel.Logger != null)
						{
							AppViewModel.Logger.Error(ex);
						}
					}
				}


				if (e.PropertyName == "Focus")
				{
					FocusEditText();
				}

				// Each connection state tints StatusImageButton's existing GradientDrawable
				// background with its own fixed colour using SrcAtop. A background of another type
				// makes the cast throw, and the outer catch absorbs it.
				if (e.PropertyName == "Connected")
				{
					if (StatusImageButton != null)
					{
						GradientDrawable gradientDrawable = (GradientDrawable)StatusImageButton.Background;
						gradientDrawable.SetColorFilter(Color.ParseColor("#FF00FF00"), PorterDuff.Mode.SrcAtop);
						StatusImageButton.SetBackgroundDrawable(gradientDrawable);
					}
				}

				if (e.PropertyName == "Connecting")
				{
					if (StatusImageButton != null)
					{
						GradientDrawable gradientDrawable = (GradientDrawable)StatusImageButton.Background;
						gradientDrawable.SetColorFilter(Color.ParseColor("#FFFFFF00"), PorterDuff.Mode.SrcAtop);
						StatusImageButton.SetBackgroundDrawable(gradientDrawable);
					}
				}

				if (e.PropertyName == "None")
				{
					if (StatusImageButton != null)
					{
						GradientDrawable gradientDrawable = (GradientDrawable)StatusImageButton.Background;
						gradientDrawable.SetColorFilter(Color.ParseColor("#FFFF0000"), PorterDuff.Mode.SrcAtop);
						StatusImageButton.SetBackgroundDrawable(gradientDrawable);
					}
				}
			}
			catch (Exception)
			{

			}
		}

		public void FocusEditText()
		{
			if (EditText != null)
				EditText.RequestFocus();
		}

		/// <summary>
		/// After the base dispose, undoes what setup attached: the EditText focus handler, the
		/// image loader, the AppViewModel subscription from Initialize and the tab listener from
		/// OnViewCreated. The listener's fragment and view model references are cleared before it
		/// is disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);

			if (EditText != null)
			{
				EditText.FocusChange -= EditTextFocusChanged;
			}

			EditText = null;

			if (ProductImageLoader != null)
				ProductImageLoader.Dispose();

			AppViewModel.PropertyChanged -= AppViewModel_PropertyChanged;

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

		/// <summary>
		/// Hides the soft keyboard for the EditText's window, except when this fragment shows
		/// search results.
		/// </summary>
		public void HideKeyboard()
		{
			if (IsSearchResult == false)
			{
				if (Context != null)
				{
					InputMethodManager inputMethodManager = (InputMethodManager)Context.GetSystemService(Context.InputMethodService);
					inputMethodManager.HideSoftInputFromWindow(EditText.WindowToken, 0);
				}
			}
		}

		/// <summary>
		/// Bar items are added in this order: Search, List, Clear on phones only, then Category
		/// only when ShowCollectionTab is false. OnPrepareOptionsMenu later picks items by
		/// position.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();

			SearchMode = Intersoft.Fensalix.Android.v7.SearchMode.OnKeyStroke;
			InteractionMode = Intersoft.Fensalix.Android.ListViewInteraction.Select;
			ChoiceInputMode = Intersoft.Fensalix.Android.ChoiceInputMode.Single;
			DisableSelectionState = true;
			AddBarItem(new BarItem("SearchButton", Intersoft.Fensalix.CommandItemType.Search));
			AddBarItem(new BarItem("ListButton", "List", Resource.Drawable.ic_list_white_24dp));
			if (IsPhone)
			{
				AddBarItem(new BarItem("ClearButton", Intersoft.Fensalix.CommandItemType.Clear));
			}
			if (AppViewModel != null &&
			   AppViewModel.CommerceAppSettings != null &&
			   AppViewModel.CommerceAppSettings.GeneralSettings != null &&
			   AppViewModel.CommerceAppSettings.GeneralSettings.ShowCollectionTab == false
			  )
			{
				AddBarItem(new BarItem("CategoryButton", "All"));
			}

			// Paired with the unsubscribe in Dispose.
			AppViewModel.PropertyChanged += AppViewModel_PropertyChanged;

			ProductImageLoader = new ImageLoader();
			ProductImageLoaderSettings = new ImageLoaderSettings();

			if (ToolbarSettings != null)
			{
				// OnCreateView searches this custom toolbar layout for the status buttons.
				ToolbarSettings.CustomLayoutId = Resource.Layout.ProductListToolbarLayout;
			}
		}

		/// <summary>
		/// After the base inflates the view and toolbar, finds both status buttons in the custom
		/// toolbar layout and registers each by name; either one may be missing.
		/// </summary>
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View base_result = base.OnCreateView(inflater, container, savedInstanceState);

			if (ToolbarSettings != null && ToolbarSettings.CustomToolbarLayout != null)
			{
				StatusButton = ToolbarSettings.CustomToolbarLayout.FindViewById<Button>(Resource.Id.statusView);
				if (StatusButton != null)
				{
					RegisterViewIdentifier("StatusButton", StatusButton);
				}

				StatusImageButton = ToolbarSettings.CustomToolbarLayout.FindViewById<Button>(Resource.Id.statusImageView);
				if (StatusImageButton != null)
				{
					RegisterViewIdentifier("StatusImageButton", StatusImageButton);
				}
			}

			return base_result;
		}

		/// <summary>
		/// Fills one product cell from the views that OnViewHolderCreated stored by key. Every key
		/// is optional, so the same code serves both the row layout and the grid item layout.
		/// </summary>
		protected override void OnBindViewHolder(OnBindViewHolderEventArgs eventArgs)
		{

			base.OnBindViewHolder(eventArgs);

			eventArgs.Handled = true;

			var holder = eventArgs.ViewHolder;


			if (holder != null && holder.Item != null)
			{
				var item = holder.Item as cyleTec.DomainModels.Commerce.Product;
				if (item != null)
				{
					string hexa_color = "#00000000";
					// The cell colour is the product type's colour when one is set, otherwise a
					// fixed default hex value.
					if (item.ProductType != null && !string.IsNullOrEmpty(item.ProductType.Color))
					{
						hexa_color = item.ProductType.Color;
					}
					else
					{
						hexa_color = "#FFAEAEAE";
					}

					var color = Color.Transparent;
					// A colour string that FromHex cannot parse leaves the colour transparent
					// instead of failing the bind.
					try
					{
						var c = Intersoft.Fensalix.Drawing.Color.FromHex(hexa_color);
						color = Color.Argb(c.A, c.R, c.G, c.B);
					}
					catch
					{

					}

					if (holder.Views.ContainsKey("displayText"))
					{
						var txtView = holder.Views["displayText"] as TextView;
						if (txtView != null)
							txtView.Text = item.ProductHeader != null ? item.ProductHeader.Name : string.Empty;
					}

					if (holder.Views.ContainsKey("image"))
					{
						var imageView = holder.Views["image"] as ImageView;
						if (imageView != null)
						{
							// Memory is checked before every image load, so scrolling through many
							// image cells is what drives cache trimming.
							CheckMemory();

							// Products without a DefaultImage get the placeholder resource, which
							// also replaces whatever image the recycled holder showed before.
							if (!string.IsNullOrEmpty(item.DefaultImage))
							{
								ProductImageLoader.LoadAsync(imageView, item.DefaultImage, string.Empty, ProductImageLoaderSettings);
							}
							else
							{
								imageView.SetImageResource(Resource.Mipmap.ic_default_product_place_holder);
							}
						}
					}

					if (holder.Views.ContainsKey("productWithImageLayout"))
					{
						var viewGroup = holder.Views["productWithImageLayout"] as ViewGroup;
						if (viewGroup != null)
							viewGroup.Visibility = item.ProductWithImageVisible ? ViewStates.Visible : ViewStates.Gone;
					}

					if (holder.Views.ContainsKey("outOfStockLayout"))
					{
						var viewGroup = holder.Views["outOfStockLayout"] as ViewGroup;
						if (viewGroup != null)
							viewGroup.Visibility = item.IsOutOfStock ? ViewStates.Visible : ViewStates.Gone;
					}

					if (holder.Views.ContainsKey("lowStockLayout"))
					{
						var viewGroup = holder.Views["lowStockLayout"] as ViewGroup;
						if (viewGroup != null)
							viewGroup.Visibility = item.IsLowStock ? ViewStates.Visible : ViewStates.Gone;
					}

					// The colour strip and the no-image layout get the same computed colour.
					if (holder.Views.ContainsKey("productColorLayout"))
					{
						var viewGroup = holder.Views["productColorLayout"] as ViewGroup;
						if (viewGroup != null)
							viewGroup.SetBackgroundColor(color);
					}

					if (holder.Views.ContainsKey("productWithoutImageLayout"))
					{
						var viewGroup = holder.Views["productWithoutImageLayout"] as ViewGroup;
						if (viewGroup != null)
						{
							viewGroup.Visibility = item.ProductWithoutImageVisible ? ViewStates.Visible : ViewStates.Gone;
							viewGroup.SetBackgroundColor(color);
						}
					}

					if (holder.Views.ContainsKey("outOfStockLayout2"))
					{
						var viewGroup = holder.Views["outOfStockLayout2"] as ViewGroup;
						if (viewGroup != null)
							viewGroup.Visibility = item.IsOutOfStock ? ViewStates.Visible : ViewStates.Gone;
					}

					if (holder.Views.ContainsKey("lowStockLayout2"))
					{
						var viewGroup = holder.Views["lowStockLayout2"] as ViewGroup;
						if (viewGroup != null)
							viewGroup.Visibility = item.IsLowStock ? ViewStates.Visible : ViewStates.Gone;
					}

					if (holder.Views.ContainsKey("displayText2"))
					{
						var txtView = holder.Views["displayText2"] as TextView;
						if (txtView != null)
							txtView.Text = item.ProductHeader != null ? item.ProductHeader.Name : string.Empty;
					}

					if (holder.Views.ContainsKey("priceText"))
					{
						// A new converter formats OutletPrice for each bind, with both flags
						// passed as false.
						CurrencyFormatConverter converter = new CurrencyFormatConverter();
						var txtView = holder.Views["priceText"] as TextView;
						if (txtView != null)
							txtView.Text = converter.Convert(item.OutletPrice, false, false) as string;
					}

					if (holder.Views.ContainsKey("indicatorLayout"))
					{
						var viewGroup = holder.Views["indicatorLayout"] as ViewGroup;
						if (viewGroup != null)
						{
							// The choice indicator shows only when this setting is true and the
							// product HaveChoice; any other setting value hides it.
							if (ViewModel.CommerceAppSettings.GeneralSettings.ShowIndicatorForVariantModifierCombo == true)
							{
								viewGroup.Visibility = item.HaveChoice ? ViewStates.Visible : ViewStates.Gone;
							}
							else
							{
								viewGroup.Visibility = ViewStates.Gone;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Heap in use by the Java runtime is total minus free; for example, 64 MB total with 16 MB
		/// free gives 48 MB.
		/// </summary>
		private long GetAllocatedMemory(Java.Lang.Runtime runtime)
		{
			long allocatedMemory = runtime.TotalMemory() - runtime.FreeMemory();

			return allocatedMemory;
		}

		/// <summary>
		/// Compares used heap to maximum heap and purges once usage passes 5/7 (about 0.714). With
		/// a 200 MB maximum, 150 MB allocated gives 0.75 and starts a purge, while 140 MB gives
		/// 0.70 and does not. Any exception, including one from the purge, is ignored.
		/// </summary>
		private void CheckMemory()
		{
			try
			{
				Java.Lang.Runtime runtime = Java.Lang.Runtime.GetRuntime();
				long allocatedMemory = GetAllocatedMemory(runtime);
				long maxMemory = runtime.MaxMemory();

				double usageCapacity = (double)allocatedMemory / (double)maxMemory; // 0.0 -> 1.0
				double maxLimitUsageCapacity = 5.0 / 7.0;

				Log.Info("cyleTec_Info", "ALLOCATED MEMORY : " + allocatedMemory.ToString() + " MAXIMUM MEMORY : " + maxMemory.ToString());

				if (usageCapacity > maxLimitUsageCapacity && !IsTrimming)
					PurgeMemory();

			}
			catch
			{

			}
		}

		/// <summary>
		/// Trims the image cache right away with a limit of one fifth of its key count, rounded
		/// down by the int cast (12 keys give 2, 4 give 0). It then runs GC.Collect on a background
		/// thread and clears IsTrimming there.
		/// </summary>
		private void PurgeMemory()
		{
			IsTrimming = true;
			var limit = (int)(ProductImageLoader.ImageCaches.Keys.Count * 0.2);
			ProductImageLoader.TrimImageCaches(limit);
			ServiceProvider.GetService<IViewService>().RunOnBackgroundThread(() =>
			{
				try
				{
					var tic = DateTime.Now;
					var tic_guid = Guid.NewGuid();
					if (CommerceAppSettings.GeneralSettings.EnableLogCat)
						Log.Info("cyleTec_Info", "GC COLLECT FROM PRODUCT LIST " + tic_guid.ToString());

					GC.Collect();

					var toc = DateTime.Now;
					if (CommerceAppSettings.GeneralSettings.EnableLogCat)
						Log.Info("cyleTec_Info", "GC COLLECT FROM PRODUCT LIST end " + tic_guid.ToString() + " takes " + (toc - tic).TotalSeconds.ToString() + " seconds");

					IsTrimming = false;
				}
				catch
				{
				}
			}, 0);
		}

		public async override void OnCreate(Bundle savedInstanceState)
		{

			base.OnCreate(savedInstanceState);

			ISearchableRecyclerViewFragment searchableFragment = this;
			IsSearchResult = searchableFragment.IsSearchResultFragment;
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{

			return base.OnOptionsItemSelected(item);
		}

		public CommerceAppSettings CommerceAppSettings
		{
			get
			{
				return ((IDependencyResolver)Intersoft.AppFramework.Container.Current).Resolve<CommerceAppSettings>();
			}
		}

		/// <summary>
		/// The timed steps below are queued on their own threads with separate delays: the close
		/// after 500 ms, the device status refresh after 100 ms and the store settings reload after
		/// 300 ms.
		/// </summary>
		public override void OnResume()
		{
			base.OnResume();

			// Makes this list's view model the app's host view model each time the fragment comes
			// back to the front.
			AppViewModel.HostViewModel = ViewModel;

			if (ViewModel != null && ViewModel.ShouldClose)
			{
				ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
				{
					ViewModel.Close();
				}, 500);
			}

			ServiceProvider.GetService<IViewService>().RunOnBackgroundThread(() =>
			{
				Log.Info("cyleTec_Info", "UpdateDeviceConnectionStatus");
				AppViewModel.UpdateDeviceConnectionStatus();
			}, 100);

			// Collections load only while the tab strip is empty, so tabs already built by
			// GenerateTabItems are kept.
			if (ViewModel != null && TabLayout != null && TabLayout.TabCount == 0)
				ViewModel.LoadCollection();

			// On phones with items in the cart, coming back from payment reopens the cart once;
			// the flag is cleared before the cart opens.
			if (IsPhone && OrderViewModel != null && OrderViewModel.Items != null && OrderViewModel.Items.ToList().Count > 0)
			{
				if (AppViewModel.BackFromPayment)
				{
					AppViewModel.BackFromPayment = false;
					ViewModel.ExecuteOpenCart(null);
				}
			}

			// Barcode input is enabled here and disabled in OnPause, so it is on only while the
			// fragment is resumed.
			ViewModel.BarcodeEnable = true;
			OrderViewModel.CartDisabled = false;

			FocusEditText();
			AppViewModel.AddActivityLog("Product List Fragment Resumed", "Checkout", "", Guid.Empty);

			// Deferred onboarding is shown once, and its flag is cleared first.
			if (AppViewModel.DelayOnboarding)
			{
				AppViewModel.DelayOnboarding = false;
				AppViewModel.ShowV2Onboarding();
			}

			ViewModel.OnResume();

			try
			{
				// Missing store settings are reloaded in the background, with start and duration
				// written to logcat when EnableLogCat is set.
				if (AppViewModel.CommerceAppSettings != null && AppViewModel.CommerceAppSettings.StoreSettings == null)
				{
					ServiceProvider.GetService<IViewService>().RunOnBackgroundThread(() =>
					{
						var tic = DateTime.Now;
						var tic_guid = Guid.NewGuid();
						if (CommerceAppSettings.GeneralSettings.EnableLogCat)
							Log.Info("cyleTec_Info", "ReloadStoreSetting " + tic_guid.ToString());
						OrderViewModel.ReloadStoreSetting();

						var toc = DateTime.Now;
						if (CommerceAppSettings.GeneralSettings.EnableLogCat)
							Log.Info("cyleTec_Info", "ReloadStoreSetting end " + tic_guid.ToString() + " takes " + (toc - tic).TotalSeconds.ToString() + " seconds");
					}, 300);
				}
			}
			catch
			{
			}
		}

		public override void OnPause()
		{
			base.OnPause();

			if (ViewModel != null)
			{
				ViewModel.BarcodeEnable = false;
			}

			AppViewModel.AddActivityLog("Product List Fragment Paused", "Checkout", "", Guid.Empty);
		}

		public override void OnPrepareOptionsMenu(IMenu menu)
		{
			base.OnPrepareOptionsMenu(menu);

			if (ViewModel != null)
			{
				try
				{
					// Item 1 is the List bar item. The collection item's index is one higher on
					// phones, matching the phone-only Clear item from Initialize; an index error
					// is ignored and leaves the earlier value.
					ViewMenuBar = menu.GetItem(1);

					if (IsPhone)
					{
						CollectionMenuBar = menu.GetItem(3);
					}
					else
					{
						CollectionMenuBar = menu.GetItem(2);
					}
				}
				catch
				{
				}

				// Reapplies the selected collection and shows its name on the collection item.
				if (ViewModel.SelectedCollection != null)
				{
					ViewModel.ProcessCollection(ViewModel.SelectedCollection);
					if (CollectionMenuBar != null)
					{
						CollectionMenuBar.SetTitle(ViewModel.ActiveCollection);
					}
				}

				// The view item gets the list icon for List and the grid icon for any other value;
				// nothing changes when the setting is null.
				if (ViewModel.CommerceAppSettings.GeneralSettings != null && ViewModel.CommerceAppSettings.GeneralSettings.ProductView != null)
				{
					if (ViewModel.CommerceAppSettings.GeneralSettings.ProductView.Value == cyleTec.ProductView.List)
					{
						if (ViewMenuBar != null)
						{
							ViewMenuBar.SetIcon(Resource.Drawable.ic_list_white_24dp);
						}
					}
					else
					{
						if (ViewMenuBar != null)
						{
							ViewMenuBar.SetIcon(Resource.Drawable.ic_grid_white_24dp);
						}
					}
				}
			}
		}

		public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
		{
			base.OnCreateOptionsMenu(menu, inflater);
		}

		/// <summary>
		/// When ShowBarcodeHidStatus is on, shows a short toast each time the EditText gains focus.
		/// </summary>
		void EditTextFocusChanged(object sender, global::Android.Views.View.FocusChangeEventArgs args)
		{
			if (Context != null
				&& EditText != null
				&& ViewModel != null
				&& ViewModel.CommerceAppSettings != null
				&& ViewModel.CommerceAppSettings.GeneralSettings != null
				&& ViewModel.CommerceAppSettings.GeneralSettings.ShowBarcodeHidStatus
				&& args.HasFocus)
			{
				Toast.MakeText(Context, "Edit Text Getting Focus", ToastLength.Short).Show();
			}

		}

		protected override void OnViewCreated()
		{
			base.OnViewCreated();
			RecyclerView.EnableReselect = true;

			EditText = View.FindViewById<EditText>(Resource.Id.emptyTextView);
			if (EditText != null)
			{
				EditText.FocusChange += EditTextFocusChanged;
			}

			FocusEditText();

			if (ViewModel != null)
			{
				ViewModel.LoadProductViewSetting();
			}

			// The tab strip is wired only when ShowCollectionTab is true and hidden otherwise. The
			// listener keeps references to this fragment and its view model until Dispose clears
			// them.
			TabLayout = (TabLayout)View.FindViewById(Resource.Id.collectionTabsMenu);
			if (TabLayout != null)
			{

				if (AppViewModel.CommerceAppSettings.GeneralSettings != null
					&& AppViewModel.CommerceAppSettings.GeneralSettings.ShowCollectionTab == true)
				{

					TabListener = new CustomTabSelectedListener();
					TabListener.Fragment = this;
					TabListener.ViewModel = ViewModel;
					TabLayout.SetOnTabSelectedListener(TabListener);
				}
				else
				{
					TabLayout.Visibility = ViewStates.Gone;
				}
			}
		}

		/// <summary>
		/// Invoked when the ViewHolder is created.
		/// </summary>
		/// <param name="viewHolder">The created ViewHolder.</param>
		protected override void OnViewHolderCreated(RecyclerViewHolder viewHolder)
		{
			base.OnViewHolderCreated(viewHolder);

			// Looks up each optional view once per holder and stores it under the key that
			// OnBindViewHolder reads; views absent from the inflated layout are not stored.
			var itemLayout = viewHolder.ItemView;
			var displayTextView = itemLayout.FindViewById(Resource.Id.priceText) as TextView;
			var displayTextView2 = itemLayout.FindViewById(Resource.Id.displayText) as TextView;
			var imageView = itemLayout.FindViewById(Resource.Id.image) as ImageView;
			var productWithImageViewGroup = itemLayout.FindViewById(Resource.Id.productWithImageLayout) as ViewGroup;
			var outOfStockLayout = itemLayout.FindViewById(Resource.Id.outOfStockLayout) as ViewGroup;
			var lowStockLayout = itemLayout.FindViewById(Resource.Id.lowStockLayout) as ViewGroup;
			var productColorLayout = itemLayout.FindViewById(Resource.Id.productColorLayout) as ViewGroup;
			var productWithoutImageViewGroup = itemLayout.FindViewById(Resource.Id.productWithoutImageLayout) as ViewGroup;
			var displayTextView3 = itemLayout.FindViewById(Resource.Id.displayText2) as TextView;
			var outOfStockLayout2 = itemLayout.FindViewById(Resource.Id.outOfStockLayout2) as ViewGroup;
			var lowStockLayout2 = itemLayout.FindViewById(Resource.Id.lowStockLayout2) as ViewGroup;

			var indicatorLayout = itemLayout.FindViewById(Resource.Id.indicatorLayout) as ViewGroup;
			if (indicatorLayout != null)
			{
				viewHolder.Views.Add("indicatorLayout", indicatorLayout);
			}

			// "displayText" is stored only when the layout also has an image, so a layout with
			// that text but no image never gets its name set through this key.
			if (imageView != null && displayTextView2 != null)
			{
				viewHolder.Views.Add("displayText", displayTextView2);
			}

			if (imageView != null)
			{
				viewHolder.Views.Add("image", imageView);
			}

			if (productWithImageViewGroup != null)
			{
				viewHolder.Views.Add("productWithImageLayout", productWithImageViewGroup);
			}

			if (outOfStockLayout != null)
			{
				viewHolder.Views.Add("outOfStockLayout", outOfStockLayout);
			}

			if (lowStockLayout != null)
			{
				viewHolder.Views.Add("lowStockLayout", lowStockLayout);
			}

			if (productColorLayout != null)
			{
				viewHolder.Views.Add("productColorLayout", productColorLayout);
			}

			if (productWithoutImageViewGroup != null)
			{
				viewHolder.Views.Add("productWithoutImageLayout", productWithoutImageViewGroup);
			}

			if (outOfStockLayout2 != null)
			{
				viewHolder.Views.Add("outOfStockLayout2", outOfStockLayout2);
			}

			if (lowStockLayout2 != null)
			{
				viewHolder.Views.Add("lowStockLayout2", lowStockLayout2);
			}

			if (displayTextView3 != null)
			{
				viewHolder.Views.Add("displayText2", displayTextView3);
			}

			if (displayTextView != null)
			{
				viewHolder.Views.Add("priceText", displayTextView);
			}
		}

		protected override void OnViewInitialized()
		{
			base.OnViewInitialized();

			// In reservation toolbar mode the support action bar's home and up button are enabled,
			// even though ShowActionBarUpButton returns false.
			if (OrderViewModel.ReservationToolbarMode)
			{
				var activity = this.Activity as AppCompatActivity;
				if (activity != null)
				{
					var toolbar = activity.SupportActionBar;
					if (toolbar != null)
					{
						toolbar.SetHomeButtonEnabled(true);
						toolbar.SetDisplayHomeAsUpEnabled(true);
					}
				}
			}
		}

		/// <summary>
		/// Rebuilds the tab strip from CollectionList, one tab per collection in list order, and
		/// remembers the tab whose name equals ActiveCollection. Tabs are added unselected, and the
		/// selection is posted to the UI thread, falling back to the first tab when no name
		/// matched.
		/// </summary>
		void GenerateTabItems()
		{
			if (TabLayout != null
				&& ViewModel != null
				&& ViewModel.CollectionList != null
				&& ViewModel.CollectionList.Count > 0)
			{
				TabLayout.RemoveAllTabs();

				TabLayout.Tab selectedTab = null;

				foreach (var collection in ViewModel.CollectionList)
				{
					var tab = TabLayout.NewTab();
					tab.SetText(collection.Name);
					TabLayout.AddTab(tab, false);
					if (ViewModel != null && ViewModel.ActiveCollection != null)
					{
						if (collection.Name.Equals(ViewModel.ActiveCollection))
							selectedTab = tab;
					}
				}

				ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
				{
					if (selectedTab == null)
						selectedTab = TabLayout.GetTabAt(0);

					if (selectedTab != null)
					{
						// When HideAllTabInCollectionList is false, the flag suppresses
						// UpdateCollection for this selection made from code. When it is true, the
						// flag is cleared so the listener calls UpdateCollection with the chosen
						// tab's name.
						if (AppViewModel.CommerceAppSettings.GeneralSettings.HideAllTabInCollectionList == false)
							DontTriggerTabListerner = true;// to make the check of event will be fired or not
						else
							DontTriggerTabListerner = false;

						selectedTab.Select();
					}
				}, 0);


			}
		}

		/// <summary>
		/// Asks the root activity for the camera permission and opens the scanner when the returned
		/// map contains the camera key. It does nothing if the root activity is not an
		/// IPermissionActivity.
		/// </summary>
		public async void CheckCameraPermission()
		{
			var activity = AndroidUtility.GetRootActivity() as Intersoft.Fensalix.Android.IPermissionActivity;
			if (activity != null)
			{
				var requests = await activity.CheckPermission(new[] { global::Android.Manifest.Permission.Camera });

				if (requests.ContainsKey(global::Android.Manifest.Permission.Camera))
				{
					ViewModel.OpenScan();
				}
			}
		}

		/// <summary>
		/// Handles command-like notifications from the list view model with independent checks;
		/// only the layout branch can return early.
		/// </summary>
		protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
		{

			base.OnViewModelPropertyChanged(e);

			if (e.PropertyName == "OpenScan")
			{
				CheckCameraPermission();
			}

			if (e.PropertyName == "CloseReservationProductList")
			{
				if (ViewModel != null)
				{
					// A reservation product list is closed through the back action; otherwise the
					// order view model takes this list view model as its owner.
					if (ViewModel.ReservationProductList)
					{
						Activity.OnBackPressed();
					}
					else
					{
						ViewModel.OrderViewModel.SetOwner(ViewModel);
					}
				}
			}

			if (e.PropertyName == "UpdateTab")
			{
				GenerateTabItems();
			}

			if (e.PropertyName == "UpdateMenuBar")
			{
				if (CollectionMenuBar != null)
				{
					CollectionMenuBar.SetTitle(ViewModel.ActiveCollection);
				}
			}

			if (e.PropertyName == "UpdateCollectionTab")
			{
				if (TabLayout != null && TabLayout.TabCount > 0)
				{
					// Selects the tab whose text equals ActiveCollection, setting the flag first
					// so the listener does not call UpdateCollection again. If no tab matches,
					// nothing is selected.
					for (int i = 0; i < TabLayout.TabCount; i++)
					{
						var tab = TabLayout.GetTabAt(i);

						if (tab.Text.Equals(ViewModel.ActiveCollection))
						{
							DontTriggerTabListerner = true;// to make the check of event will be fired or not
							tab.Select();
							break;
						}
					}
				}
			}

			if (e.PropertyName == "HideKeyboard")
			{
				HideKeyboard();
			}

			if (e.PropertyName == "UpdateLayout" || e.PropertyName == "LoadLayout")
			{
				// "LoadLayout" applies immediately; "UpdateLayout" waits 100 ms and refreshes the
				// adapter through SetLayoutType.
				int delay = 0;

				if (e.PropertyName == "UpdateLayout")
				{
					delay = 100;
				}

				// Without a product view setting, the current layout is left unchanged.
				if (ViewModel.CommerceAppSettings.GeneralSettings == null
					|| ViewModel.CommerceAppSettings.GeneralSettings.ProductView == null)
				{
					return;
				}

				// ProductView is read with .Value after the null check above, as in
				// OnPrepareOptionsMenu.
				if (ViewModel.CommerceAppSettings.GeneralSettings.ProductView.Value == cyleTec.ProductView.List)
				{
					// List uses one column with the row layout. Off phones, Grid2 gets span 4,
					// Grid3 span 3 and GridCart span 5; on phones, Grid2 gets 3, Grid3 gets 2 and
					// GridCart gets 5. Any other value keeps the current layout but still gets the
					// grid icon.
					SetLayoutType(1, delay);
					if (ViewMenuBar != null)
					{
						ViewMenuBar.SetIcon(Resource.Drawable.ic_list_white_24dp);
					}
				}
				else
				{
					if (IsPhone == false)
					{
						if (ViewModel.CommerceAppSettings.GeneralSettings.ProductView.Value == cyleTec.ProductView.Grid2)
						{
							SetLayoutType(4, delay);
						}
						else if (ViewModel.CommerceAppSettings.GeneralSettings.ProductView.Value == cyleTec.ProductView.Grid3)
						{
							SetLayoutType(3, delay);
						}
						else if (ViewModel.CommerceAppSettings.GeneralSettings.ProductView.Value == cyleTec.ProductView.GridCart)
						{
							SetLayoutType(5, delay);
						}
					}
					else
					{
						if (ViewModel.CommerceAppSettings.GeneralSettings.ProductView.Value == cyleTec.ProductView.Grid2)
						{
							SetLayoutType(3, delay);
						}
						else if (ViewModel.CommerceAppSettings.GeneralSettings.ProductView.Value == cyleTec.ProductView.Grid3)
						{
							SetLayoutType(2, delay);
						}
						else if (ViewModel.CommerceAppSettings.GeneralSettings.ProductView.Value == cyleTec.ProductView.GridCart)
						{
							SetLayoutType(5, delay);
						}
					}

					if (ViewMenuBar != null)
					{
						ViewMenuBar.SetIcon(Resource.Drawable.ic_grid_white_24dp);
					}
				}
			}


		}

		/// <summary>
		/// A zero delay applies the layout at once without refreshing the adapter. Any other delay
		/// posts the work to the UI thread with an adapter refresh; for example, SetLayoutType(3,
		/// 100) runs SetLayoutTypeCore(3, true) about 100 ms later.
		/// </summary>
		void SetLayoutType(int span, int delay = 0)
		{
			if (delay == 0)
			{
				SetLayoutTypeCore(span);
				return;
			}

			this.GetService<IViewService>().RunOnUIThread(() =>
			{
				SetLayoutTypeCore(span, refreshAdapter: true);
			}, delay);
		}

		/// <summary>
		/// Records the span, picks the row layout for one column and the grid item layout
		/// otherwise, installs a new GridLayoutManager with that span and asks the view model to
		/// invalidate its collection.
		/// </summary>
		void SetLayoutTypeCore(int span, bool refreshAdapter = false)
		{
			ColumnSize = span;

			if (RecyclerView != null)
			{
				RecyclerView.ItemLayoutId = span == 1 ? Resource.Layout.ProductListRow : Resource.Layout.ProductListGridItem;
				var layoutManager = new GridLayoutManager(Activity, span);
				if (RecyclerView != null)
				{
					RecyclerView.SetLayoutManager(layoutManager, refreshAdapter);
					ViewModel.InvalidateCollection();
				}
			}
		}

		/// <summary>
		/// Forwards tab selections to ProductListViewModel.UpdateCollection with the tab's text.
		/// When the fragment's DontTriggerTabListerner flag is set, it only clears the flag.
		/// </summary>
		public class CustomTabSelectedListener : Java.Lang.Object, TabLayout.IOnTabSelectedListener
		{
			public ProductListViewModel ViewModel { get; set; }
			public ProductListFragment Fragment { get; set; }

			/// <summary>
			/// Selecting the already selected tab from code lands here rather than in
			/// OnTabSelected, so the flag is cleared here too; otherwise the next user selection
			/// would be skipped.
			/// </summary>
			public void OnTabReselected(TabLayout.Tab tab)
			{
				if (Fragment != null)
				{
					Fragment.DontTriggerTabListerner = false;
				}
			}

			public void OnTabSelected(TabLayout.Tab tab)
			{
				if (Fragment != null)
				{
					if (Fragment.DontTriggerTabListerner == false)
					{
						var name = tab.Text;
						if (ViewModel != null)
							ViewModel.UpdateCollection(name);
					}
					else
					{
						Fragment.DontTriggerTabListerner = false;
					}
				}
			}

			public void OnTabUnselected(TabLayout.Tab tab)
			{
			}
		}

		/// <summary>
		/// Gives items of view type 0 the full span, so each fills a whole row, while every other
		/// item takes one column. With Span 3, a type-0 item sits alone on its row and the others
		/// sit three per row.
		/// </summary>
		internal class GridSpanSizeLookup : GridLayoutManager.SpanSizeLookup
		{
			internal GridSpanSizeLookup(RecyclerView recyclerView, int span)
			{
				RecyclerView = recyclerView;
				Span = span;
			}

			RecyclerView.Adapter Adapter
			{
				get { return RecyclerView == null ? null : RecyclerView.GetAdapter(); }
			}

			RecyclerView RecyclerView { get; set; }
			int Span { get; set; }

			public override int GetSpanSize(int position)
			{
				if (Adapter.GetItemViewType(position) == 0)
				{
					// header view
					return Span;
				}
				else
				{
					// non-header view
					return 1;
				}
			}
		}
	}
}
