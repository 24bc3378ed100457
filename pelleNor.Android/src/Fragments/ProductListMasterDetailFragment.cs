/*
 * Tablet master-detail screen that pairs the product list with an express cart. Its custom toolbar
 * holds buttons for the product list, the table layout and reservations, plus two status buttons.
 * Initialize subscribes to AppViewModel property changes, and Dispose unsubscribes. When
 * ProductListVisible, SeatedListVisible or UpcomingListVisible turns true, that view's toolbar
 * button is highlighted and the other two are cleared. The connection-state properties tint the
 * status image button's background. InitializeView registers a table layout container fragment
 * under its own container id.
 */
namespace pelleNor.Android.Fragments
{
	using System;

	using Intersoft.Fensalix.Android.v7;
	using Resource = pelleNor.Android.Resource;
	using Intersoft.Fensalix.Data;
	using Intersoft.Fensalix.ViewModels;
	using global::Android.Views;
	using global::Android.OS;
	using System.ComponentModel;
	using cyleTec.Core.BindingProviders;
	using Intersoft.Fensalix.Android;
	using Intersoft.Fensalix;
	using Intersoft.Fensalix.Input;
	using global::Android.Graphics;
	using global::Android.Graphics.Drawables;
	using global::Android.Support.V4.Widget;
	using global::Android.Support.V7.App;
	using global::Android.Content;
	using global::Android.Widget;
	using Java.Lang;
	using cyleTec;
	using cyleTec.Core;
	using cyleTec.ViewModels;

	[ImportBinding(typeof(cyleTec.Core.BindingProviders.ProductListMasterDetailBindingProvider))]
	[RegisterNavigationAttribute(DeviceKind.Tablet)]
	public class ProductListMasterDetailFragment : MasterDetailFragment<ProductListViewModel, ExpressCartViewModel>
	{



		public ProductListMasterDetailFragment() :
			base()
		{
		}

		public ProductListMasterDetailFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) :
			base(javaReference, transfer)
		{
		}

		public CommerceAppSettings CommerceAppSettings
		{
			get
			{
				return Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>();
			}
		}
		Button ReservationButton { get; set; }
		Button TableLayoutButton { get; set; }
		Button ProductListButton { get; set; }
		Button StatusButton { get; set; }
		Button StatusImageButton { get; set; }
		protected override int ContentLayoutId
		{
			get
			{
				return Resource.Layout.ProductListMasterDetailTabletLayout;
			}
		}

		public TableLayoutContainerFragment TableLayoutFragment { get; set; }

		/// <summary>
		/// Resolved from the application container on every read; the subscription in Initialize
		/// and the removal in Dispose both go through it.
		/// </summary>
		public AppViewModel AppViewModel
		{
			get
			{
				return Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>();
			}
		}

		public override Java.Lang.Object EnterTransition
		{
			get
			{
				return base.EnterTransition;
			}
			set
			{
				base.EnterTransition = value;
			}
		}

		public override Java.Lang.Object ExitTransition
		{
			get
			{
				return base.EnterTransition;
			}
			set
			{
				base.ExitTransition = value;
			}
		}

		protected override void OnViewCreated()
		{
			base.OnViewCreated();
		}


		/// <summary>
		/// Marks the product list as the visible view and hides the table layout whenever the
		/// fragment is created.
		/// </summary>
		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			AppViewModel.ProductListVisible = true;
			AppViewModel.TableLayoutVisible = false;
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var view = base.OnCreateView(inflater, container, savedInstanceState);

			// All toolbar buttons are looked up only when a custom toolbar layout exists;
			// otherwise every button property stays null, and the handlers below skip null
			// buttons.
			if (ToolbarSettings != null && ToolbarSettings.CustomToolbarLayout != null)
			{
				StatusButton = ToolbarSettings.CustomToolbarLayout.FindViewById<Button>(Resource.Id.StatusButton);

				// The status buttons are registered under string identifiers only when found.
				if (StatusButton != null)
					RegisterViewIdentifier("StatusButton", StatusButton);

				StatusImageButton = ToolbarSettings.CustomToolbarLayout.FindViewById<Button>(Resource.Id.StatusImageButton);

				if (StatusImageButton != null)
					RegisterViewIdentifier("StatusImageButton", StatusImageButton);

				ReservationButton = ToolbarSettings.CustomToolbarLayout.FindViewById<Button>(Resource.Id.ReservationButton);
				// When the reservation feature is off, the reservation button is removed from the
				// layout entirely.
				if (!CommerceAppSettings.GeneralSettings.UseReservationFeature)
					ReservationButton.Visibility = ViewStates.Gone;
				TableLayoutButton = ToolbarSettings.CustomToolbarLayout.FindViewById<Button>(Resource.Id.TableLayoutButton);
				ProductListButton = ToolbarSettings.CustomToolbarLayout.FindViewById<Button>(Resource.Id.ProductListButton);
				
				// The product list button starts highlighted, matching ProductListVisible being
				// set to true in OnCreate.
				if(ProductListButton != null) {
				    ProductListButton.SetBackgroundResource(Resource.Drawable.actionbar_selected_item_background_rounded);
				}
			}
			return view;
		}

		protected override void Dispose(bool disposing)
		{
			// The handler is removed before the base disposal, so the fragment stops reacting to
			// AppViewModel changes from then on.
			AppViewModel.PropertyChanged -= AppViewModel_PropertyChanged;
			base.Dispose(disposing);
		}



		protected override void InitializeView()
		{
			base.InitializeView();
			// A new container fragment is created on every call, but it is added only when nothing
			// is registered under the container id yet.
			TableLayoutFragment = new TableLayoutContainerFragment();
			if (!Fragments.ContainsKey(Resource.Id.TableLayoutFragmentContainerId))
				Fragments.Add(Resource.Id.TableLayoutFragmentContainerId, TableLayoutFragment);

		}

		private void AppViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			try
			{
				// Each connection-state property tints the status background with a different
				// colour through a colour filter in SrcAtop mode. The cast assumes the background
				// is a GradientDrawable; any failure falls through to the outer catch.
				if (e.PropertyName == "Connected" && StatusImageButton != null)
				{
					GradientDrawable bgShape = (GradientDrawable)StatusImageButton.Background;
					bgShape.SetColorFilter(Color.ParseColor("#FF00FF00"), PorterDuff.Mode.SrcAtop);
					StatusImageButton.SetBackgroundDrawable(bgShape);
				}

				if (e.PropertyName == "Connecting" && StatusImageButton != null)
				{
					GradientDrawable bgShape = (GradientDrawable)StatusImageButton.Background;
					bgShape.SetColorFilter(Color.ParseColor("#FFFFFF00"), PorterDuff.Mode.SrcAtop);
					StatusImageButton.SetBackgroundDrawable(bgShape);
				}

				if (e.PropertyName == "None" && StatusImageButton != null)
				{
					GradientDrawable bgShape = (GradientDrawable)StatusImageButton.Background;
					bgShape.SetColorFilter(Color.ParseColor("#FFFF0000"), PorterDuff.Mode.SrcAtop);
					StatusImageButton.SetBackgroundDrawable(bgShape);
				}

				// Only a change to true is acted on; a change to false leaves the highlighting as
				// it is.
				if (e.PropertyName == "SeatedListVisible" && AppViewModel.SeatedListVisible)
				{
				    
				    if(TableLayoutButton != null){
				    TableLayoutButton.SetBackgroundResource(Resource.Drawable.actionbar_selected_item_background_rounded);
				    }
				    if(ProductListButton != null){
				    ProductListButton.SetBackgroundColor(Color.Transparent);
				    }
				    if(ReservationButton != null){
				    ReservationButton.SetBackgroundColor(Color.Transparent);
				    }
				    
				    
					
				}

				if (e.PropertyName == "UpcomingListVisible" && AppViewModel.UpcomingListVisible)
				{
				    
				   if(ReservationButton != null){
				    ReservationButton.SetBackgroundResource(Resource.Drawable.actionbar_selected_item_background_rounded);
				   }
				   
				   if(ProductListButton != null){
				    ProductListButton.SetBackgroundColor(Color.Transparent);
				   }
				   if(TableLayoutButton != null){
				    TableLayoutButton.SetBackgroundColor(Color.Transparent);
				   }
				    
					
				}


				// Highlights the product list button and clears the other two. Errors here are
				// logged when a logger exists, while errors anywhere else in the handler are
				// discarded by the outer catch.
				if (e.PropertyName == "ProductListVisible" && AppViewModel != null && AppViewModel.ProductListVisible)
				{
					try
					{
					    
						if (ProductListButton != null)
						{
						    ProductListButton.SetBackgroundResource(Resource.Drawable.actionbar_selected_item_background_rounded);
						}
							
						if (TableLayoutButton != null)
						{
						    TableLayoutButton.SetBackgroundColor(Color.Transparent);
						}
							
						if (ReservationButton != null)
						{
						    ReservationButton.SetBackgroundColor(Color.Transparent);
						}
							
					}
					catch (System.Exception exc)
					{
						if (AppViewModel != null && AppViewModel.Logger != null)
							AppViewModel.Logger.Error(exc);
					}

				}
			}
			catch (System.Exception)
			{
				// ignored
			}

		}

		/// <summary>
		/// DontUseEmptyViewModel is set and the AppViewModel handler attached right after base
		/// initialization. The custom toolbar layout id is then set to
		/// CustomMenuUpcomingReservationFragment.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			DontUseEmptyViewModel = true;
			AppViewModel.PropertyChanged += AppViewModel_PropertyChanged;
			ToolbarSettings.CustomLayoutId = Resource.Layout.CustomMenuUpcomingReservationFragment;
		}



		/// <summary>
		/// The action bar Up button is turned off for this screen.
		/// </summary>
		protected override bool ShowActionBarUpButton
		{
			get
			{
				return false;
			}
		}
	}
}
