/*
 * Shows kitchen order lines as a three-column, swipeable grid whose cells are filled by hand from
 * OrderDetail items. OnViewHolderCreated finds each cell's child views once and stores them by
 * string key in the holder's Views map. OnBindViewHolder reads the same keys back and sets text,
 * icons, colours and visibility from the bound item, so a key must be spelled identically in both
 * methods. A swipe that ends away from the item state marks the line PendingAction and restarts a
 * three-second timer; when the timer runs out, the view model's BatchUpdate(true) is called. Undo,
 * or a swipe back, clears the flag and restarts that timer, and connection changes on the shared
 * AppViewModel tint a toolbar status button.
 */
#region Import Binding

using System;
using System.Linq;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.ViewModels;
using cyleTec;
using cyleTec.Converters;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels;

#endregion

#pragma warning disable 1591

namespace telriTix.Android.Fragments
{
	[ImportBinding(typeof(KitchenDisplayBindingProvider))]
	public class KitchenDisplayFragment : GridViewFragment<KitchenDisplayViewModel>
	{
		#region Constructors

		public KitchenDisplayFragment()
		{
		}

		/// <summary>
		/// Used by the Android runtime when it wraps an existing Java object; it only forwards the
		/// handle and ownership to the base fragment.
		/// </summary>
		public KitchenDisplayFragment(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Layout inflated for each normal cell; the ids searched on ItemView in
		/// OnViewHolderCreated are expected to live in it.
		/// </summary>
		protected override int ItemLayoutId
		{
			get { return Resource.Layout.CELL_KITCHENORDERITEMVIEW; }
		}

		public global::Android.Views.IMenuItem LastMenuBarSelected { get; set; }

		/// <summary>
		/// Backing field for Dictionary; stays null until the getter first runs.
		/// </summary>
		private global::System.Collections.Generic.Dictionary<string, OrderDetail> _dictionary;
		/// <summary>
		/// Lazily created map from the string form of OrderDetailId to an OrderDetail;
		/// OnBindViewHolder adds only ids not yet present, so the first item bound for an id stays
		/// stored.
		/// </summary>
		private global::System.Collections.Generic.Dictionary<string, OrderDetail> Dictionary
		{
			get
			{
				if (_dictionary == null)
				{
					_dictionary = new global::System.Collections.Generic.Dictionary<string, OrderDetail>();
				}
				return _dictionary; 
			}
			set
			{
				if (_dictionary != value)
				{
					_dictionary = value;
				}
			}
		}

		/// <summary>
		/// Filled in OnCreateView and left null when the custom toolbar has no such view.
		/// </summary>
		private global::Android.Widget.Button StatusButton
		{
			get;
			set;
		}

		/// <summary>
		/// Tinted by AppViewModel_PropertyChanged; null until OnCreateView finds it, and every use
		/// checks for that.
		/// </summary>
		private global::Android.Widget.Button StatusImageButton
		{
			get;
			set;
		}

		/// <summary>
		/// Not cached: each access calls Resolve, so the -= in Dispose removes the handler only if
		/// Resolve returns the instance Initialize subscribed to.
		/// </summary>
		public AppViewModel AppViewModel
		{
			get { return Container.Current.Resolve<AppViewModel>(); }
		}

		/// <summary>
		/// Reacts to three property names, Connected, Connecting and None, each applying its own
		/// colour filter with SrcAtop over the button's existing background. Other names do
		/// nothing. The explicit cast throws InvalidCastException if the background is not a
		/// GradientDrawable.
		/// </summary>
		private void AppViewModel_PropertyChanged (object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "Connected")
			{
				if (StatusImageButton != null)
				{
					var bg = (global::Android.Graphics.Drawables.GradientDrawable) (StatusImageButton.Background);
					bg.SetColorFilter(global::Android.Graphics.Color.ParseColor("#FF00FF00"), global::Android.Graphics.PorterDuff.Mode.SrcAtop);
					StatusImageButton.SetBackgroundDrawable(bg);
				}
			}
			if (e.PropertyName == "Connecting")
			{
				if (StatusImageButton != null)
				{
					var bg = (global::Android.Graphics.Drawables.GradientDrawable) (StatusImageButton.Background);
					bg.SetColorFilter(global::Android.Graphics.Color.ParseColor("#FFFFFF00"), global::Android.Graphics.PorterDuff.Mode.SrcAtop);
					StatusImageButton.SetBackgroundDrawable(bg);
				}
			}
			if (e.PropertyName == "None")
			{
				if (StatusImageButton != null)
				{
					var bg = (global::Android.Graphics.Drawables.GradientDrawable) (StatusImageButton.Background);
					bg.SetColorFilter(global::Android.Graphics.Color.ParseColor("#FFFF0000"), global::Android.Graphics.PorterDuff.Mode.SrcAtop);
					StatusImageButton.SetBackgroundDrawable(bg);
				}
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// CancelRequested is raised first, so a timer callback that fires during teardown skips
		/// BatchUpdate(true). BatchUpdate(false) is then sent before the connection handler added
		/// in Initialize is removed and the base disposes.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			this.CancelRequested = true;
			this.ViewModel.BatchUpdate(false);
			this.AppViewModel.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.AppViewModel_PropertyChanged);
			base.Dispose(disposing);
		}

		/// <summary>
		/// The base runs first, then grid settings are applied. The custom toolbar layout set here
		/// is the one OnCreateView later searches for the status buttons, and the subscription made
		/// last is paired with the unsubscription in Dispose.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();

			this.ColumnSize = 3;
			InteractionMode = ListViewInteraction.Swipe;
			EditingOptions = EditingOptions.Enabled;
			Appearance.Padding = new Intersoft.Fensalix.Android.v7.ComponentModels.Thickness(8);
			ToolbarSettings.IsVisible = true;
			ToolbarSettings.CustomLayoutId = Resource.Layout.CUSTOM_ALIGNEDITEMDETAIL_TOOLBAR;
			this.AppViewModel.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.AppViewModel_PropertyChanged);
		}

		/// <summary>
		/// Layout used for the swiped side of a cell; the undo button is looked up in the holder's
		/// EditingView rather than in ItemView.
		/// </summary>
		protected override int ItemSwipeLayoutId
		{
			get
			{
				return Resource.Layout.SWIPE_KITCHENORDERITEMVIEW;
			}
		}

		protected override int RipplePlaceHolderLayoutId
		{
			get
			{
				return Resource.Layout.RIPPLEPLACEHOLDERITEMVIEW_WITHIMAGEWITHONLYHEADER;
			}
		}

		/// <summary>
		/// The player must exist before a PlaySound notification arrives, because
		/// OnViewModelPropertyChanged calls Start on it without a null check.
		/// </summary>
		protected override void OnViewCreated()
		{
			base.OnViewCreated();

			_player = global::Android.Media.MediaPlayer.Create(Activity, Resource.Raw.notice26);
		}

		/// <summary>
		/// The base call comes first because it builds the view and the custom toolbar; only then
		/// can the two buttons be found and registered under their names with
		/// RegisterViewIdentifier.
		/// </summary>
		public override global::Android.Views.View OnCreateView(global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup container, global::Android.OS.Bundle savedInstanceState)
		{
			var view = base.OnCreateView(inflater, container, savedInstanceState);

			if (ToolbarSettings != null && ToolbarSettings.CustomToolbarLayout != null)
			{
				StatusButton = ToolbarSettings.CustomToolbarLayout.FindViewById<global::Android.Widget.Button>(Resource.Id.StatusButton);
				if (StatusButton != null)
				{
					this.RegisterViewIdentifier("StatusButton", StatusButton);
				}
				StatusImageButton = ToolbarSettings.CustomToolbarLayout.FindViewById<global::Android.Widget.Button>(Resource.Id.StatusImageButton);
				if (StatusImageButton != null)
				{
					this.RegisterViewIdentifier("StatusImageButton", StatusImageButton);
				}
			}

			return view;
		}

		public override void OnPrepareOptionsMenu(global::Android.Views.IMenu menu)
		{
			base.OnPrepareOptionsMenu(menu);
		}

		public override bool OnOptionsItemSelected(global::Android.Views.IMenuItem item)
		{
			return base.OnOptionsItemSelected(item);
		}

		/// <summary>
		/// PlaySound starts the clip created in OnViewCreated, and GCCOLLECT forces a full garbage
		/// collection; every other name is handled only by the base.
		/// </summary>
		protected override void OnViewModelPropertyChanged(global::System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnViewModelPropertyChanged(e);

			if (e.PropertyName == "PlaySound")
			{
				_player.Start();
			}
			if(e.PropertyName == "GCCOLLECT")
			{
				System.GC.Collect();
			}
		}
        
		/// <summary>
		/// Maps each undo button to the holder it was first bound with; created lazily in
		/// OnBindViewHolder and read by UndoButton_Click to find which cell to swipe back.
		/// </summary>
		private global::System.Collections.Generic.Dictionary<global::Android.Widget.Button, RecyclerViewHolder> RecyclerViewHolderDictionary { get; set; }


		/// <summary>
		/// Runs once per created holder. Each view is stored only when FindViewById returns it with
		/// the expected type, so a layout without a view just lacks that key, and the bind step
		/// skips that section.
		/// </summary>
		protected override void OnViewHolderCreated(RecyclerViewHolder viewHolder)
		{
			base.OnViewHolderCreated(viewHolder);

			// Headers
			var orderStatusImageView = viewHolder.ItemView.FindViewById(Resource.Id.OrderStatusImage) as global::Android.Widget.ImageView;
			if (orderStatusImageView != null)
			{
				viewHolder.Views.Add("orderStatusImage", orderStatusImageView);
			}
			var customerLayout = viewHolder.ItemView.FindViewById(Resource.Id.CustomerLayout) as global::Android.Widget.LinearLayout;
			if (customerLayout != null)
			{
				viewHolder.Views.Add("customerLayout", customerLayout);
			}
			var orderNotesLayout = viewHolder.ItemView.FindViewById(Resource.Id.OrderNotesLayout) as global::Android.Widget.LinearLayout;
			if (orderNotesLayout != null)
			{
				viewHolder.Views.Add("orderNotesLayout", orderNotesLayout);
			}
			var customerNameTextView = viewHolder.ItemView.FindViewById(Resource.Id.CustomerName) as global::Android.Widget.TextView;
			if (customerNameTextView != null)
			{
				viewHolder.Views.Add("customerName", customerNameTextView);
			}
			var orderReferenceLabel = viewHolder.ItemView.FindViewById(Resource.Id.OrderReferenceLabel) as global::Android.Widget.TextView;
			if (orderReferenceLabel != null)
			{
				viewHolder.Views.Add("orderReferenceLabel", orderReferenceLabel);
			}
			var tableNameLabel = viewHolder.ItemView.FindViewById(Resource.Id.TableNameLabel) as global::Android.Widget.TextView;
			if (tableNameLabel != null)
			{
				viewHolder.Views.Add("tableNameLabel", tableNameLabel);
			}
			var orderDateLabel = viewHolder.ItemView.FindViewById(Resource.Id.OrderDateLabel) as global::Android.Widget.TextView;
			if (orderDateLabel != null)
			{
				viewHolder.Views.Add("orderDateLabel", orderDateLabel);
			}
			var headerView = viewHolder.ItemView.FindViewById(Resource.Id.HeaderLayout) as global::Android.Widget.LinearLayout;
			if (headerView != null)
			{
				viewHolder.Views.Add("headerLayout", headerView);
			}

			// Item
			var itemView = viewHolder.ItemView.FindViewById(Resource.Id.ItemLayout) as global::Android.Widget.LinearLayout;
			if (itemView != null)
			{
				viewHolder.Views.Add("itemLayout", itemView);
			}

			// Actions
			var actionView = viewHolder.ItemView.FindViewById(Resource.Id.ActionLayout) as global::Android.Widget.LinearLayout;
			if(actionView != null)
			{
				viewHolder.Views.Add("actionLayout", actionView);
			}

			// Labels
			var productTypeLabel = viewHolder.ItemView.FindViewById(Resource.Id.ProductTypeLabel) as global::Android.Widget.TextView;
			if (productTypeLabel != null)
			{
				viewHolder.Views.Add("productTypeLabel", productTypeLabel);
			}
			var nameLabel = viewHolder.ItemView.FindViewById(Resource.Id.NameLabel) as global::Android.Widget.TextView;
			if (nameLabel != null)
			{
				viewHolder.Views.Add("nameLabel", nameLabel);
			}
			var modifierLabel = viewHolder.ItemView.FindViewById(Resource.Id.ModifierLabel) as global::Android.Widget.TextView;
			if (modifierLabel != null)
			{
				viewHolder.Views.Add("modifierLabel", modifierLabel);
			}
			var variantLabel = viewHolder.ItemView.FindViewById(Resource.Id.VariantLabel) as global::Android.Widget.TextView;
			if (variantLabel != null)
			{
				viewHolder.Views.Add("variantLabel", variantLabel);
			}
			var combosetLabel = viewHolder.ItemView.FindViewById(Resource.Id.CombosetLabel) as global::Android.Widget.TextView;
			if (combosetLabel != null)
			{
				viewHolder.Views.Add("combosetLabel", combosetLabel);
			}
			var orderNotesLabel = viewHolder.ItemView.FindViewById(Resource.Id.OrderNotesLabel) as global::Android.Widget.TextView;
			if (orderNotesLabel != null)
			{
				viewHolder.Views.Add("orderNotesLabel", orderNotesLabel);
			}
			var notesLabel = viewHolder.ItemView.FindViewById(Resource.Id.NotesLabel) as global::Android.Widget.TextView;
			if (notesLabel != null)
			{
				viewHolder.Views.Add("notesLabel", notesLabel);
			}


			var quantityLabel = viewHolder.ItemView.FindViewById(Resource.Id.QuantityLabel) as global::Android.Widget.TextView;
			if (quantityLabel != null)
			{
				viewHolder.Views.Add("quantityLabel", quantityLabel);
			}

			// Searched in EditingView, not ItemView. The key says label, but the bind step casts
			// the stored view to Button.
			var undoLabel = viewHolder.EditingView.FindViewById(Resource.Id.UndoButton) as global::Android.Widget.Button;
			if (undoLabel != null)
			{
				viewHolder.Views.Add("undoLabel", undoLabel);
			}
			var doneLabel = viewHolder.ItemView.FindViewById(Resource.Id.DoneLabel) as global::Android.Widget.TextView;
			if (doneLabel != null)
			{
				viewHolder.Views.Add("doneLabel", doneLabel);
			}
			var statusImage = viewHolder.ItemView.FindViewById(Resource.Id.StatusImage) as global::Android.Widget.ImageView;
			if (statusImage != null)
			{
				viewHolder.Views.Add("statusImage", statusImage);
			}
		}

		/// <summary>
		/// All cell filling is done here after the base call, with Handled set to true. Each
		/// section runs only when its key exists and its cast succeeds. An item that is not an
		/// OrderDetail, or has no Order, leaves the recycled cell as it was. Sections that set text
		/// only under a condition keep the previous bind's text otherwise.
		/// </summary>
		protected override async void OnBindViewHolder(OnBindViewHolderEventArgs eventArgs)
		{
			base.OnBindViewHolder(eventArgs);

			eventArgs.Handled = true;

			var viewHolder = eventArgs.ViewHolder;

			var item = viewHolder.Item as OrderDetail;
			var kitchenDisplayDateConverter = new KitchenDisplayDateConverter();
			var kitchenDisplayStyleConverter = new KitchenDisplayStyleConverter();

			if(item != null && item.Order != null)
			{
				// The id is converted to a string, so the lookup compares text forms; for example,
				// the same OrderDetailId bound twice gives one entry.
				if (!Dictionary.ContainsKey(item.OrderDetailId.ToString()))
				{
					Dictionary.Add(item.OrderDetailId.ToString(), item);
				}

				// Headers

				if (viewHolder.Views.ContainsKey("statusImage"))
				{
					var statusImage = viewHolder.Views["statusImage"] as global::Android.Widget.ImageView;
					if(statusImage != null)
					{
						// Only four statuses set an icon: cancel, fire, refire and fulfill. Any
						// other status keeps whatever image the holder showed before.
						if(item.FulfillmentStatus == "cancel")
						{
							statusImage.SetImageDrawable (global::Android.Support.V4.Content.ContextCompat.GetDrawable (Context, Resource.Mipmap.status_for_cancel));
						}
						else if(item.FulfillmentStatus == "fire")
						{
							statusImage.SetImageDrawable (global::Android.Support.V4.Content.ContextCompat.GetDrawable (Context, Resource.Mipmap.status_for_fire));
						}
						else if(item.FulfillmentStatus == "refire")
						{
							statusImage.SetImageDrawable (global::Android.Support.V4.Content.ContextCompat.GetDrawable (Context, Resource.Mipmap.status_for_refire));
						}
						else if(item.FulfillmentStatus == "fulfill")
						{
							statusImage.SetImageDrawable (global::Android.Support.V4.Content.ContextCompat.GetDrawable (Context, Resource.Mipmap.status_for_fulfill));
						}
					}

				}

				if (viewHolder.Views.ContainsKey("orderReferenceLabel"))
				{
					var orderReferenceLabel = viewHolder.Views["orderReferenceLabel"] as global::Android.Widget.TextView;
					if (orderReferenceLabel != null)
					{
						orderReferenceLabel.Text = item.Order.OrderReference;
					}
				}

				if (viewHolder.Views.ContainsKey("tableNameLabel"))
				{
					var tableNameLabel = viewHolder.Views["tableNameLabel"] as global::Android.Widget.TextView;
					if (tableNameLabel != null)
					{
						// When the order has a TableAlias, the detail's own MetaFieldsModel
						// decides the take-away suffix. For example, alias "T5" with detail status
						// take_away gives "T5(Take Away) - ", while alias "T5" without it gives
						// "T5 - ". With no alias, the order's FnBStatus is shown, followed by " -
						// ".
						if(!String.IsNullOrEmpty(item.Order.MetaFieldsModel.TableAlias))
						{
							if(item.MetaFieldsModel.Status == "take_away")
							{
								tableNameLabel.Text = item.Order.MetaFieldsModel.TableAlias + "(Take Away)" + " - ";
							}
							else
							{
								tableNameLabel.Text = item.Order.MetaFieldsModel.TableAlias + " - ";
							}

						}
						else
						{
							tableNameLabel.Text = item.Order.FnBStatus + " - ";
						}
					}
				}

				if (viewHolder.Views.ContainsKey("orderDateLabel"))
				{
					var orderDateLabel = viewHolder.Views["orderDateLabel"] as global::Android.Widget.TextView;
					// The date is converted even when the label cast fails; only the assignment is
					// guarded.
					var value = kitchenDisplayDateConverter.Convert (item.KitchenDate);
					if (orderDateLabel != null)
					{
						orderDateLabel.Text = value;
					}
				}

				if (viewHolder.Views.ContainsKey("headerLayout"))
				{
					var headerView = viewHolder.Views["headerLayout"] as global::Android.Widget.LinearLayout;
					if (headerView != null)
					{
						// The style converter returns a colour string; ParseColor throws if that
						// string is not a colour it can parse.
						headerView.SetBackgroundColor (global::Android.Graphics.Color.ParseColor(kitchenDisplayStyleConverter.Convert(item)));
					}
				}

				if(viewHolder.Views.ContainsKey("orderNotesLayout"))
				{
					var orderNotesLayout = viewHolder.Views["orderNotesLayout"] as global::Android.Widget.LinearLayout;
					if (orderNotesLayout != null)
					{
						orderNotesLayout.Visibility = item.OrderNotesVisible ? global::Android.Views.ViewStates.Visible : global::Android.Views.ViewStates.Gone;
					}
				}

				// The layout is hidden first on every bind, so a recycled cell shows it only when
				// this order has a non-empty CustomerId. The name text is replaced only when
				// metadata holds a name.
				if (viewHolder.Views.ContainsKey("customerName") && viewHolder.Views.ContainsKey("customerLayout"))
				{
					var customerLayout = viewHolder.Views["customerLayout"] as global::Android.Widget.LinearLayout;
					customerLayout.Visibility = global::Android.Views.ViewStates.Gone;
					var customerName = viewHolder.Views["customerName"] as global::Android.Widget.TextView;
					if (customerName != null)
					{
						if(item.Order.CustomerId != null &&  item.Order.CustomerId != System.Guid.Empty) {
                            if (item.Order.MetaFieldsModel != null && item.Order.MetaFieldsModel.CustomerName != null) { 
							    customerName.Text = item.Order.MetaFieldsModel.CustomerName;
                            }
							customerLayout.Visibility = global::Android.Views.ViewStates.Visible;
							if(item.OrderNotesVisible)
							{
								// With order notes shown above, the top padding is removed, while
								// the left, right and bottom padding are kept.
								customerLayout.SetPadding (customerLayout.PaddingLeft, 0, customerLayout.PaddingRight, customerLayout.PaddingBottom);
							}
						}
					}
				}

				if(viewHolder.Views.ContainsKey("actionLayout"))
				{
					var actionView = viewHolder.Views["actionLayout"] as global::Android.Widget.LinearLayout;
					if (actionView != null)
					{
					actionView.SetBackgroundColor (global::Android.Graphics.Color.ParseColor(kitchenDisplayStyleConverter.ConvertAction(item)));
					}
				}

				if(viewHolder.Views.ContainsKey("itemLayout"))
				{
					var itemView = viewHolder.Views["itemLayout"] as global::Android.Widget.LinearLayout;
					if(itemView != null)
					{
						// Cancelled lines get their own opaque background colour; every other
						// status gets opaque white, which also resets recycled cells.
						if(item.FulfillmentStatus == "cancel") {
							itemView.SetBackgroundColor (global::Android.Graphics.Color.Argb (255, 219, 219, 219));
						} else {
							itemView.SetBackgroundColor (global::Android.Graphics.Color.Argb (255, 255, 255, 255));
						}
					}
				}

				if (viewHolder.Views.ContainsKey("productTypeLabel"))
				{
					var productTypeLabel = viewHolder.Views["productTypeLabel"] as global::Android.Widget.TextView;
					if (productTypeLabel != null)
					{
						// The type name is written only when both Product and ProductType exist.
						if(item.Product != null && item.Product.ProductType != null) { 
						productTypeLabel.Text = item.Product.ProductType.Name;
						}
					}
				}

				// The name is picked in order: the first "pos_kitchen" product description, then
				// ProductHeader.Name, then ProductGenericName. For example, a product with no
				// pos_kitchen description and header "Fried Rice" shows "Fried Rice". The generic
				// name is used only when Product or its header is null, not when the header's name
				// is empty.
				if (viewHolder.Views.ContainsKey("nameLabel"))
				{
					var name = "";
					if (item.Product != null && item.Product.ProductDescriptions != null && item.Product.ProductDescriptions.Count > 0)
					{
						var productDescription = item.Product.ProductDescriptions.FirstOrDefault(o => o.Type == "pos_kitchen");
						if(productDescription != null) {
							name = productDescription.Name;
						}
					}
					if (String.IsNullOrEmpty (name)) {
						if(item.Product != null && item.Product.ProductHeader != null) {
							name = item.Product.ProductHeader.Name;
						}
						else if(item.ProductGenericName != null) {
							name = item.ProductGenericName;
						}
					}

					var nameLabel = viewHolder.Views["nameLabel"] as global::Android.Widget.TextView;
					if (nameLabel != null)
					{
						nameLabel.Text = name;
					}
				}

				if (viewHolder.Views.ContainsKey("modifierLabel"))
				{
					var modifierLabel = viewHolder.Views["modifierLabel"] as global::Android.Widget.TextView;
					if (modifierLabel != null)
					{
						// Visibility and text come from the item's own flags and fields, so no
						// prior state from a recycled cell carries over.
						modifierLabel.Visibility = item.ModifierTextVisible ? global::Android.Views.ViewStates.Visible : global::Android.Views.ViewStates.Gone;
						modifierLabel.Text = item.ModifierText;
					}
				}

				if (viewHolder.Views.ContainsKey("variantLabel"))
				{
					var variantLabel = viewHolder.Views["variantLabel"] as global::Android.Widget.TextView;
					if (variantLabel != null)
					{
						variantLabel.Visibility = item.VariantTextVisible ? global::Android.Views.ViewStates.Visible : global::Android.Views.ViewStates.Gone;
						variantLabel.Text = item.Variant;
					}
				}

				if (viewHolder.Views.ContainsKey("combosetLabel"))
				{
					var combosetLabel = viewHolder.Views["combosetLabel"] as global::Android.Widget.TextView;
					if (combosetLabel != null)
					{
						combosetLabel.Visibility = item.CombosetVisible ? global::Android.Views.ViewStates.Visible : global::Android.Views.ViewStates.Gone;
						combosetLabel.Text = item.KitchenComboSetText;
					}
				}

				if (viewHolder.Views.ContainsKey("orderNotesLabel"))
				{
					var orderNotesLabel = viewHolder.Views["orderNotesLabel"] as global::Android.Widget.TextView;
					if (orderNotesLabel != null)
					{
						orderNotesLabel.Visibility = item.OrderNotesVisible ? global::Android.Views.ViewStates.Visible : global::Android.Views.ViewStates.Gone;
						orderNotesLabel.Text = item.OrderNotes;
					}
				}

				if (viewHolder.Views.ContainsKey("notesLabel"))
				{
					var notesLabel = viewHolder.Views["notesLabel"] as global::Android.Widget.TextView;
					if (notesLabel != null)
					{
						notesLabel.Visibility = item.NotesVisible ? global::Android.Views.ViewStates.Visible : global::Android.Views.ViewStates.Gone;
						notesLabel.Text = item.OrderDetailPropertiesModel.Note;
					}
				}

				if (viewHolder.Views.ContainsKey("quantityLabel"))
				{
					var quantityLabel = viewHolder.Views["quantityLabel"] as global::Android.Widget.TextView;
					if (quantityLabel != null)
					{
						quantityLabel.Text = item.Quantity.ToString ();
					}
				}

				if (viewHolder.Views.ContainsKey("doneLabel"))
				{
					var doneLabel = viewHolder.Views["doneLabel"] as global::Android.Widget.TextView;
					if(doneLabel != null) 
					{
						// IsFire has priority, then ConfirmVisible, then RefireVisible; when none
						// holds, the text from the previous bind stays.
						if(item.IsFire) {
							doneLabel.Text = "Done";
						} else if (item.ConfirmVisible) {
							doneLabel.Text = "Confirm";
						} else if (item.RefireVisible) {
							doneLabel.Text = "Refire";
						}
					}
				}

				if (viewHolder.Views.ContainsKey("undoLabel"))
				{
					var undoButton = viewHolder.Views["undoLabel"] as global::Android.Widget.Button;
					if (undoButton != null && this.ViewModel != null)
					{
						// The map is created on the first bind that reaches an undo button, so
						// UndoButton_Click finds it whenever a handler is attached.
						if (RecyclerViewHolderDictionary == null)
						{
							RecyclerViewHolderDictionary = new System.Collections.Generic.Dictionary<global::Android.Widget.Button, RecyclerViewHolder>();
						}
						if (!RecyclerViewHolderDictionary.ContainsKey (undoButton))
						{
							RecyclerViewHolderDictionary.Add (undoButton, viewHolder);
						}
						// A pending line reopens in the editing state. That swipe goes through
						// RunOnUIThread, while the return to the item state happens at once.
						if (item.PendingAction)
						{
							viewHolder.EditingView.Visibility = global::Android.Views.ViewStates.Visible;
							GetService<IViewService>().RunOnUIThread(() => {
								viewHolder.SwipeTo (RecyclerViewHolder.ContentState.Editing);
                            });
						}
						else
						{
							viewHolder.SwipeTo (RecyclerViewHolder.ContentState.Item);
						}
						// Removing the handler before adding it keeps one subscription per button,
						// however often the holder is rebound.
						undoButton.Click -= new System.EventHandler(UndoButton_Click);
						undoButton.Click += new System.EventHandler(UndoButton_Click);
						// The tag carries the line's id as text; UndoButton_Click finds the holder
						// through RecyclerViewHolderDictionary, not through this tag.
						undoButton.Tag = new Java.Lang.String(item.OrderDetailId.ToString());
					}
				}
			}
		}

		/// <summary>
		/// The toast appears on every click. The line is cancelled and swiped back only when the
		/// button is mapped to a non-null holder.
		/// </summary>
		void UndoButton_Click(object sender, EventArgs e)
		{
			var button = sender as global::Android.Widget.Button;
			this.ViewModel.ToastPresenter.Show ("Action Canceled");
			if (RecyclerViewHolderDictionary.ContainsKey (button) && RecyclerViewHolderDictionary [button] != null)
			{
				var viewHolder = RecyclerViewHolderDictionary [button];
				CancelAction (viewHolder);

				viewHolder.SwipeTo (RecyclerViewHolder.ContentState.Item, 300);
			}
		}

		/// <summary>
		/// Clearing PendingAction also restarts the timer, so BatchUpdate(true) still follows three
		/// seconds later unless CancelRequested is set.
		/// </summary>
		private void CancelAction(RecyclerViewHolder viewHolder)
		{
			if (viewHolder != null)
			{
				var item = viewHolder.Item as OrderDetail;

				if (item != null)
				{
					item.PendingAction = false;
					ResetTimer();
				}
			}
		}

		/// <summary>
		/// An existing source is cancelled with CancelRequested raised. The callback registered on
		/// its token runs synchronously inside Cancel and so skips BatchUpdate; the flag is lowered
		/// afterwards. The new source cancels itself after 3000 ms, and its callback then runs
		/// BatchUpdate(true) on a thread-pool thread. For example, swipes at 0 s and 2 s drop the
		/// first timer and update at about 5 s.
		/// </summary>
		public void ResetTimer()
		{
			if(CancellationTokenSource != null) {
				CancelRequested = true;
				this.CancellationTokenSource.Cancel();
				this.CancellationTokenSource = null;
				CancelRequested = false;
			}
			var cancellationTokenSource = new System.Threading.CancellationTokenSource (3000);
			cancellationTokenSource.Token.Register(() => {
				if(!CancelRequested) {
					this.ViewModel.BatchUpdate(true);
				}
			});
			this.CancellationTokenSource = cancellationTokenSource;
		}


		/// <summary>
		/// Acts only when the finger lifts. A holder back in the item state cancels its pending
		/// action. Any other state marks the line pending and restarts the shared timer.
		/// </summary>
		public void OnItemSwiped(RecyclerViewHolder viewHolder, global::Android.Views.MotionEventActions action)
		{
			if (action == global::Android.Views.MotionEventActions.Up)
			{
				if (viewHolder.State == RecyclerViewHolder.ContentState.Item)
				{
					CancelAction(viewHolder);
					return;
				}
				var item = viewHolder.Item as OrderDetail;
				if (item != null)
				{
					item.PendingAction = true;
					ResetTimer();
				}
			}
		}

		/// <summary>
		/// Refuses a swipe only for cancelled lines whose cancellation is already confirmed; every
		/// other case, including items that are not OrderDetail, returns true.
		/// </summary>
		public bool CanExecuteItemSwiped(RecyclerViewHolder viewHolder)
		{
			var item = viewHolder.Item as OrderDetail;
			if (item != null)
			{	
				if(item.FulfillmentStatus == "cancel" && item.OrderDetailPropertiesModel.IsCancelConfirmed) {
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Replaces the base listener with the custom subclass, built on this fragment's Context.
		/// </summary>
		public override RecyclerViewSwipeTouchListener InitializeSwipeTouchListener()
		{
			return new CustomRecyclerViewSwipeTouchListener (this.Context);
		}

		/// <summary>
		/// The pending timer that ResetTimer sets and replaces; it is null before the first swipe
		/// or undo.
		/// </summary>
		public global::System.Threading.CancellationTokenSource CancellationTokenSource { get; set; }

		/// <summary>
		/// While true, timer callbacks skip BatchUpdate(true). ResetTimer raises it only around a
		/// Cancel call, and Dispose raises it and leaves it set.
		/// </summary>
		public bool CancelRequested { get; set; }

		/// <summary>
		/// Created in OnViewCreated and used only by the PlaySound notification.
		/// </summary>
		private global::Android.Media.MediaPlayer _player;
		#endregion
	}
}

#pragma warning restore 1591
