using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Android.Transitions;
using Android.Views;
using Intersoft.Fensalix.Android.Infrastructure;
using Intersoft.Fensalix.Android.v7.Controls;

namespace Intersoft.Fensalix.Android.v7
{
	/// <summary>
	/// Defines a single step in <see cref="RecyclerViewFragment"/> that displays mobile data of a list-view scenario.
	/// </summary>
	/// <typeparam name="TViewModel">
	/// The type of <see cref="IViewModel"/> that is associated with this <see cref="RecyclerViewFragment"/>.
	/// </typeparam>
	public class RecyclerViewFragment<TViewModel> : Fragment<TViewModel>, IRecyclerViewFragment, IViewModelObject, ISupportItemBinding where TViewModel: class, IListViewModel
	{
#pragma warning disable 612, 618
		private ViewTemplateSelector viewTemplateSelector;
#pragma warning restore 612, 618
		private bool enableAddAnimation;
		private bool enableDeleteAnimation;
		private bool enableUpdateAnimation;
		private Dictionary<Type, IItemBindingAdapter> itemBindingAdapters;
		private bool enableGrouping;
		private bool useIndependentToolbar;
		private List<ComponentModels.EditAction> editActions;
		private Java.Lang.Object enterTransition;
		private bool noReturnNavigation;
		private global::Android.Support.V7.Widget.RecyclerView.Adapter adapter;
		private bool disableSelectionState;
		private bool autoSelectFirstItem;
		private CellStyle cellStyle;
		private ChoiceInputMode choiceInputMode;
		private EditingOptions editingOptions;
		private View emptyView;
		private ViewGroup emptyViewContainer;
		private ViewGroup footerContainer;
		private int footerLayoutId;
		private View footerView;
		private ViewGroup headerContainer;
		private int headerLayoutId;
		private View headerView;
		private BasicImageLoaderSettings imageLoaderSettings;
		private ImageSettings imageSettings;
		private ListViewInteraction interactionMode;
		private int itemEditingLayoutId;
		private int progressBarId;
		private int progressBarLayoutId;
		private SelectorSettings selectorSettings;
		private bool showGroupHeader;
		private bool showGroupSeparator;
		private bool showSeparator;
		private SwipeRefreshLayout swipeRefreshLayout;
		private int[] swipeRefreshLayoutColorSchemes;

		private int itemClickDelay;
		private RecyclerView recyclerView;

		/// <summary>
		/// Initializes a new instance of the <see cref="RecyclerViewFragment{TViewModel}"/> class.
		/// </summary>
		public RecyclerViewFragment()
		{
		}

		/// <summary>
		/// Initializes a new native handle and instance of the <see cref="RecyclerViewFragment{TViewModel}"/> class.
		/// </summary>
		/// <param name="intPtr">The handle for the native C# part.</param>
		/// <param name="handleOwnership">The instructions form the managed part regarding whether the Java bindings or the managed class constructor will be responsible for disposing the object.</param>
		public RecyclerViewFragment(IntPtr intPtr, JniHandleOwnership handleOwnership)
			: base(intPtr, handleOwnership)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RecyclerViewFragment{TViewModel}"/> class and the specified view model instance.
		/// </summary>
		/// <param name="viewModel">The view model to use with this <see cref="RecyclerViewFragment{TViewModel}"/>.</param>
		public RecyclerViewFragment(TViewModel viewModel)
			: base(viewModel)
		{
		}

		#region Public Properties

		/// <summary>
		/// Gets or sets whether the data should be grouped. Only displayable in L (API level 21) or above.
		/// </summary>
		/// <value>true if grouping should be displayed; otherwise false.</value>
		public bool EnableGrouping
		{
			get { return enableGrouping; }
			set { enableGrouping = value; }
		}

		/// <summary>
		/// Gets or sets whether to use independent toolbar. Only displayable in L (API level 21) or above.
		/// </summary>
		/// <value>true to use the independent toolbar; otherwise false.</value>
		public bool UseIndependentToolbar
		{
			get { return useIndependentToolbar; }
			set { useIndependentToolbar = value; }
		}

		/// <summary>
		/// Gets or sets whether the view model will do no navigate and pop the view model from back-stack history upon navigating from the view.
		/// </summary>
		/// <value>true to disable navigating back to the view; otherwise false.</value>
		public bool NoReturnNavigation
		{
			get { return noReturnNavigation; }
			set { noReturnNavigation = value; }
		}

		/// <summary>
		/// Gets or sets the animation definition to use when the view holds this scenario.
		/// </summary>
		/// <remarks>
		/// This property is only called when the view is forward navigated.
		/// </remarks>
		/// <value>The animation to be used through Android Transition Framework.</value>
		public override Java.Lang.Object EnterTransition
		{
			get
			{
				// NoTransition takes precedence over both an explicitly set transition and the
				// default.
				if (NoTransition())
					return null;

				if (enterTransition != null)
					return enterTransition;

				// On API level 21 and above, a new Fade is returned each time no transition was
				// set. Below level 21 the setter never stores a value, so the final return yields
				// null.
				if (Activity.IsApiLevel21())
					return new Fade();

				return enterTransition;
			}
			set
			{
				// Values assigned below API level 21 are silently dropped.
				if (Activity.IsApiLevel21())
					enterTransition = value;
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="View"/>'s adapter.
		/// </summary>
		/// <value>The object that provides access to the data in a <see cref="RecyclerView"/>.</value>
		private global::Android.Support.V7.Widget.RecyclerView.Adapter Adapter
		{
			get { return adapter; }
			set { adapter = value; }
		}

		/// <summary>
		/// Indicates whether selection state should be disabled.
		/// </summary>
		/// <value>true to disable selection state; otherwise false.</value>
		public bool DisableSelectionState
		{
			get { return disableSelectionState; }
			set { disableSelectionState = value; }
		}

		/// <summary>
		/// Indicates whether first item in the list should be automatically selected.
		/// </summary>
		/// <value>true to automatically select; otherwise false.</value>
		public bool AutoSelectFirstItem
		{
			get { return autoSelectFirstItem; }
			set { autoSelectFirstItem = value; }
		}

		/// <summary>
		/// Gets or sets the list cell style.
		/// </summary>
		/// <value>The list cell style</value>
		public CellStyle CellStyle
		{
			get { return cellStyle; }
			set { cellStyle = value; }
		}

		/// <summary>
		/// Gets or sets the custom view holder template selector that is used to inflate a cell.
		/// </summary>
		/// <value>The custom view holder template selector.</value>
		public virtual ViewTemplateSelector CellTemplateSelector
		{
			get { return viewTemplateSelector; }
			set
			{
				if (viewTemplateSelector != value)
				{
					viewTemplateSelector = value;

					// A template change rebinds every visible row, because existing view holders
					// were built with the previous selector. Before the view exists, the new
					// selector only takes effect when InitializeRecylerView copies it.
					if (RecyclerView != null)
					{
						var adapter = RecyclerView.GetAdapter();
						if (adapter != null)
							adapter.NotifyDataSetChanged();
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets the choice input mode.
		/// </summary>
		/// <value>The choice input mode.</value>
		public virtual ChoiceInputMode ChoiceInputMode
		{
			get { return choiceInputMode; }
			set { choiceInputMode = value; }
		}

		/// <summary>
		/// Gets the <see cref="RecyclerView"/>'s resource identifier.
		/// </summary>
		/// <value>Id of the <see cref="RecyclerView"/> rid.</value>
		protected override int ContentLayoutId
		{
			get { return Resource.Layout.recycler_view_fragment; }
		}

		/// <summary>
		/// Gets or sets the list of edit actions.
		/// </summary>
		/// <value>A list of edit actions.</value>
		public virtual List<ComponentModels.EditAction> EditActions
		{
			get
			{
				// The list is created lazily, so the getter never returns null unless null was
				// assigned through the setter.
				if (editActions == null)
					editActions = new List<ComponentModels.EditAction>();

				return editActions;
			}
			set { editActions = value; }
		}

		/// <summary>
		/// Gets or sets the editing options for the items of the list.
		/// </summary>
		/// <value>The editing options</value>
		public virtual EditingOptions EditingOptions
		{
			get { return editingOptions; }
			set { editingOptions = value; }
		}

		/// <summary>
		/// Gets the empty <see cref="View"/> that is used when the list has no items.
		/// </summary>
		/// <value>The empty <see cref="View"/>.</value>
		public View EmptyView
		{
			get { return emptyView; }
			private set { emptyView = value; }
		}

		/// <summary>
		/// Gets the empty <see cref="ViewGroup"/> that is used as the container when the <see cref="RecyclerView"/> is empty.
		/// </summary>
		/// <value>A <see cref="ViewGroup"/> instance.</value>
		public ViewGroup EmptyViewContainer
		{
			get { return emptyViewContainer; }
			private set { emptyViewContainer = value; }
        }

		/// <summary>
		/// Gets the empty view container's resource identifier.
		/// </summary>
		/// <value>Id of the empty view container rid.</value>
		protected virtual int EmptyViewContainerId
		{
			get { return Resource.Id.empty_view_container; }
		}

		/// <summary>
		/// Gets the empty view's resource identifier.
		/// </summary>
		/// <value>Id of the empty view rid.</value>
		protected virtual int EmptyViewLayoutId
		{
			get { return Resource.Layout.empty_recycler_view_fragment; }
		}

		/// <summary>
		/// Gets or sets whether the recycler view should animate when the dataset inserts new data.
		/// </summary>
		/// <value>Indicates whether the recycler view should use the default item add animation</value>
		public bool EnableAddAnimation
		{
			get { return enableAddAnimation; }

			set
			{
				if (enableAddAnimation != value)
				{
					enableAddAnimation = value;

					if (RecyclerView != null && RecyclerView.GetItemAnimator() != null)
						RecyclerView.GetItemAnimator().AddDuration = enableAddAnimation ? 120 : 0;
				}
			}
		}

		/// <summary>
		/// Gets or sets whether the recycler view should animate when the dataset remove data.
		/// </summary>
		/// <value>Indicates whether the recycler view should use the default item remove animation.</value>
		public bool EnableDeleteAnimation
		{
			get { return enableDeleteAnimation; }

			set
			{
				if (enableDeleteAnimation != value)
				{
					enableDeleteAnimation = value;

					if (RecyclerView != null && RecyclerView.GetItemAnimator() != null)
						RecyclerView.GetItemAnimator().RemoveDuration = enableDeleteAnimation ? 120 : 0;
				}
			}
		}

		/// <summary>
		/// Gets or sets whether the recycler view should animate when the dataset update existing data.
		/// </summary>
		/// <value>Indicates whether the recycler view should use the default item update animation.</value>
		public bool EnableUpdateAnimation
		{
			get { return enableUpdateAnimation; }

			set
			{
				if (enableUpdateAnimation != value)
				{
					enableUpdateAnimation = value;

					if (RecyclerView != null && RecyclerView.GetItemAnimator() != null)
						RecyclerView.GetItemAnimator().ChangeDuration = enableUpdateAnimation ? 250 : 0;
				}
			}
		}

		/// <summary>
		/// Gets the footer <see cref="ViewGroup"/>.
		/// </summary>
		/// <remarks>
		/// Use the footerContainer as the container of a footer view.
		/// </remarks>
		public ViewGroup FooterContainer
		{
			get { return footerContainer; }
			private set { footerContainer = value; }
		}

		/// <summary>
		/// Gets the footer container layout resource identifier.
		/// </summary>
		/// <value>Id of the footer container layout.</value>
		protected virtual int FooterContainerId
		{
			get { return Resource.Id.footer_container; }
		}

        /// <summary>
        /// Gets the footer layout resource identifier.
        /// </summary>
        /// <value>Id of the footer layout.</value>
        protected virtual int FooterLayoutId
		{
			get { return footerLayoutId; }
			private set { footerLayoutId = value; }
		}

		/// <summary>
		/// Gets the <see cref="View"/> that belongs to the current <see cref="IViewModel"/> scenario as its footer.
		/// </summary>
		/// <remarks>
		/// The footer view is added to the <see cref="FooterContainer"/>.
		/// </remarks>
		/// <value>The footer <see cref="View"/>.</value>
		public View FooterView
		{
			get { return footerView; }
			private set { footerView = value; }
		}

		/// <summary>
		/// Gets the group view's resource identifier.
		/// </summary>
		/// <value>Id of the group view rid.</value>
		protected virtual int GroupItemLayoutId
		{
			get { return Resource.Layout.list_group_item; }
		}

        /// <summary>
        /// Gets the header <see cref="ViewGroup"/>.
        /// </summary>
        /// <remarks>
        /// Use the headerContainer as the container of a header view.
        /// </remarks>
        public ViewGroup HeaderContainer
		{
			get { return headerContainer; }
			private set { headerContainer = value; }
		}

		/// <summary>
		/// Gets the header container layout resource identifier.
		/// </summary>
		/// <value>Id of the header container layout.</value>
		protected virtual int HeaderContainerId
		{
			get { return Resource.Id.header_container; }
		}

		/// <summary>
		/// Gets the header layout resource identifier.
		/// </summary>
		/// <value>Id of the header layout.</value>
		protected virtual int HeaderLayoutId
		{
			get { return headerLayoutId; }
			private set { headerLayoutId = value; }
		}

		/// <summary>
		/// Gets the <see cref="View"/> that belongs to the current <see cref="IViewModel"/> scenario as its header.
		/// </summary>
		/// <remarks>
		/// The header view is added to the <see cref="HeaderContainer"/> layout.
		/// </remarks>
		/// <value>The header <see cref="View"/>.</value>
		public View HeaderView
		{
			get { return headerView; }
			private set { headerView = value; }
		}

		/// <summary>
		/// Gets or sets the image loader settings.
		/// </summary>
		/// <value>Image loader settings.</value>
		public virtual BasicImageLoaderSettings ImageLoaderSettings
		{
			get { return imageLoaderSettings; }
			internal set { imageLoaderSettings = value; }
		}

		/// <summary>
		/// Gets or sets the image settings.
		/// </summary>
		/// <value>Image settings.</value>
		public virtual ImageSettings ImageSettings
		{
			get { return imageSettings; }
			internal set { imageSettings = value; }
		}

		/// <summary>
		/// Gets or sets the list view interaction mode.
		/// </summary>
		/// <value>The list view interaction mode</value>
		public virtual ListViewInteraction InteractionMode
		{
			get { return interactionMode; }
			set { interactionMode = value; }
		}

		/// <summary>
		/// Gets the item editing layout resource identifier.
		/// </summary>
		/// <value>Id of the item editing layout.</value>
		protected virtual int ItemEditingLayoutId
		{
			get { return itemEditingLayoutId; }
			private set { itemEditingLayoutId = value; }
		}

		/// <summary>
		/// Gets the item layout resource identifier.
		/// </summary>
		/// <value>Id of the item view.</value>
		protected virtual int ItemLayoutId
		{
			get
			{
				switch (this.CellStyle)
				{
					case CellStyle.LeftDetail:
						return Resource.Layout.list_item_left_detail;
					case CellStyle.RightDetail:
						return Resource.Layout.list_item_right_detail;
					case CellStyle.SubTitle:
						return Resource.Layout.list_item_subtitle;
					case CellStyle.NavigationDrawer:
						return Resource.Layout.list_item_nav_drawer;
					default:
						return Resource.Layout.list_item_default;
				}
			}
		}

		/// <summary>
		/// Gets the item swipe layout resource identifier.
		/// </summary>
		/// <value>Id of the item swipe layout.</value>
		protected virtual int ItemSwipeLayoutId
		{
			// Zero means no swipe layout. Subclasses can override this to enable swipe rows.
			get { return 0; }
		}

		/// <summary>
		/// Gets the resource id to use a swipe ripple item placeholder.
		/// </summary>
		/// <value>Id of the ripple placeholder layout.</value>
		protected virtual int RipplePlaceHolderLayoutId
		{
			get { return Resource.Layout.recycler_view_ripple_placeholder; }
		}

		/// <summary>
		/// Gets the resource id to use a item placeholder.
		/// </summary>
		/// <value>Id of the placeholder layout.</value>
		protected virtual int ItemPlaceHolderLayoutId
		{
			get { return Resource.Layout.recycler_view_item_placeholder; }
		}

		/// <summary>
		/// Gets the progress bar resource identifier.
		/// </summary>
		/// <value>Id of the progress bar.</value>
		protected virtual int ProgressBarId
		{
			get { return progressBarId; }
			private set { progressBarId = value; }
		}

		/// <summary>
		/// Gets the progress bar layout resource identifier.
		/// </summary>
		/// <value>Id of the progress bar layout.</value>
		protected virtual int ProgressBarLayoutId
		{
			get { return progressBarLayoutId; }
			private set { progressBarLayoutId = value; }
		}

		/// <summary>
		/// Gets the <see cref="RecyclerView"/> resource identifier.
		/// </summary>
		/// <value>Id of the <see cref="RecyclerView"/>.</value>
		protected virtual int RecyclerViewId
		{
			get { return Resource.Id.recycler_view; }
		}

		/// <summary>
		/// Gets or sets the selector settings.
		/// </summary>
		/// <value>The selector setting.</value>
		public virtual SelectorSettings SelectorSettings
		{
			get { return selectorSettings; }
			internal set { selectorSettings = value; }
		}

		/// <summary>
		/// Gets or sets whether group header should be visible or not.
		/// </summary>
		/// <value>true to show the group header; otherwise false.</value>
		public bool ShowGroupHeader
		{
			get { return showGroupHeader; }
			set { showGroupHeader = value; }
		}

		/// <summary>
		/// Gets or sets whether group separator should be visible or not.
		/// </summary>
		/// <value>true to show the group separator; otherwise false.</value>
		public bool ShowGroupSeparator
		{
			get { return showGroupSeparator; }
			set { showGroupSeparator = value; }
		}

		/// <summary>
		/// Gets or sets whether separator should be visible or not.
		/// </summary>
		/// <value>true to show the separator; otherwise false.</value>
		public bool ShowSeparator
		{
			get { return showSeparator; }
			set { showSeparator = value; }
		}

		/// <summary>
		/// Gets the <see cref="SwipeRefreshLayout"/> control.
		/// </summary>
		/// <value>The SwipeRefreshLayout</value>
		public SwipeRefreshLayout SwipeRefreshLayout
		{
			get { return swipeRefreshLayout; }
			private set { swipeRefreshLayout = value; }
		}

		/// <summary>
		/// Gets or sets the swipe refresh layout color schemes.
		/// </summary>
		/// <value>The SwipeRefreshLayout color schemes.</value>
		public virtual int[] SwipeRefreshLayoutColorSchemes
		{
			get { return swipeRefreshLayoutColorSchemes; }
			set { swipeRefreshLayoutColorSchemes = value; }
		}

		/// <summary>
		/// Gets the refresh layout resource identifier.
		/// </summary>
		/// <value>Id of the refresh layout rld.</value>
		protected virtual int SwipeRefreshLayoutId
		{
			get { return Resource.Id.swipe_refresh; }
		}

		/// <summary>
		/// Gets or sets the selection change delay.
		/// </summary>
		/// <value>The selection change delay in ms.</value>
		public int ItemClickDelay
		{
			get { return itemClickDelay; }
			set { itemClickDelay = value; }
		}

		#endregion

		/// <summary>
		/// See <see cref="Fragment.IsComponentInitialized"/> for more information.
		/// </summary>
		/// <value>Indicates whether the component is ready to use.</value>
		public new bool IsComponentInitialized
		{
			get
			{
				CoreContext context = this.GetCoreContext<CoreContext>();
				// This returns false both when no core context exists and when the flag has never
				// been set.
				if (context != null && context.IsComponentInitialized != null)
					return context.IsComponentInitialized.Value;

				return false;
			}
		}

		/// <summary>
		/// Initializes the component. Invoked in constructors with various overloads.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();

			// These values are the defaults: grouping on, a 700 ms item click delay, edit-mode
			// editing, and separate settings instances for each fragment.
			EnableGrouping = true;
			ItemClickDelay = 700;

			EditingOptions = EditingOptions.Edit;

			ImageSettings = new ImageSettings();
			ImageLoaderSettings = new BasicImageLoaderSettings();
			ContextualToolbarSettings = new ListContextualToolbarSettings();
			SelectorSettings = new SelectorSettings();

			RegisterItemBindingAdapter<global::Android.Widget.Button, ItemButtonBindingAdapter>();
			RegisterItemBindingAdapter<global::Android.Support.V7.Widget.AppCompatButton, ItemButtonBindingAdapter>();

			RegisterItemBindingAdapter<global::Android.Widget.EditText, ItemEditTextBindingAdapter>();
			RegisterItemBindingAdapter<global::Android.Support.V7.Widget.AppCompatEditText, ItemEditTextBindingAdapter>();

			RegisterItemBindingAdapter<global::Android.Widget.CheckBox, ItemCheckBoxBindingAdapter>();
			RegisterItemBindingAdapter<global::Android.Support.V7.Widget.AppCompatCheckBox, ItemCheckBoxBindingAdapter>();

			RegisterItemBindingAdapter<global::Android.Widget.Spinner, ItemSpinnerBindingAdapter>();
			RegisterItemBindingAdapter<global::Android.Support.V7.Widget.AppCompatSpinner, ItemSpinnerBindingAdapter>();

			RegisterItemBindingAdapter<NumericStepper, ItemNumericStepperBindingAdapter>();
			RegisterItemBindingAdapter<Intersoft.Fensalix.Android.v7.Controls.NumericUpDown, ItemNumericStepperBindingAdapter>();

			RegisterItemBindingAdapter<global::Android.Support.Design.Widget.TextInputEditText, ItemEditTextBindingAdapter>();

			// These are the default pull-to-refresh colors, applied when
			// InitializeSwipeRefreshLayout runs.
			SwipeRefreshLayoutColorSchemes = new [] { (int)global::Android.Graphics.Color.Red, (int)global::Android.Graphics.Color.Green, (int)global::Android.Graphics.Color.Blue };

			// The setters run before any RecyclerView exists, so they only record the flags.
			// InitializeView later applies them to the animator.
			EnableUpdateAnimation = false;
			EnableAddAnimation = true;
			EnableDeleteAnimation = true;

			ShowGroupHeader = true;
			ShowGroupSeparator = true;

			// The padding is 8 units at the top only.
			Appearance.Padding = new ComponentModels.Thickness(0, 8, 0, 0);
		}

		/// <summary>
		/// Initializes the adapter and manages the components through RAD Binding.
		/// </summary>
		/// <param name="adapterOptions">The adapter options.</param>
		/// <returns>A <see cref="RecyclerViewAdapter"/> RecyclerViewAdapter.</returns>
		public virtual RecyclerViewAdapter InitializeAdapter(RecyclerViewAdapterOptions adapterOptions)
		{
			return new RecyclerViewAdapter(this, adapterOptions);
		}

		/// <summary>
		/// Initializes the context of the component and its sub-components.
		/// </summary>
		protected override void InitializeContext()
		{
			ContextInstance = new Context<RecyclerViewFragmentContext, CoreContext>(this);

			var viewContext = this.GetViewContext<RecyclerViewFragmentContext>();
			viewContext.SupportContext = new FragmentSupportContextV7(viewContext);
		}

		/// <summary>
		/// Initializes the empty view.
		/// </summary>
		/// <param name="emptyView">The empty view.</param>
		protected virtual void InitializeEmptyView(View emptyView)
		{
		}

		/// <summary>
		/// Initializes the empty view container.
		/// </summary>
		/// <param name="emptyListViewContainer">The empty list view container.</param>
		protected virtual void InitializeEmptyViewContainer(ViewGroup emptyListViewContainer)
        {
			// A zero or negative id disables the empty view entirely. The inflated view is not
			// added to the container here; InvalidateEmptyView attaches and detaches it depending
			// on the item count.
			if (EmptyViewLayoutId > 0)
			{
				LayoutInflater layoutInflater = Activity.GetLayoutInflater();
				// The view is inflated with no parent, so root layout parameters from the XML are
				// not applied until it is added to a container.
				EmptyView = layoutInflater.Inflate(EmptyViewLayoutId, null);
				InitializeEmptyView(EmptyView);
			}
        }

		/// <summary>
		/// Initializes the footer container.
		/// </summary>
		/// <param name="footerContainer">The footer container.</param>
		protected virtual void InitializeFooterContainer(ViewGroup footerContainer)
		{
			// The footer layout id is 0 unless set, so by default no footer view is created and
			// the container stays empty.
			if (FooterLayoutId > 0)
			{
				LayoutInflater layoutInflater = Activity.GetLayoutInflater();

				this.FooterView = layoutInflater.Inflate(FooterLayoutId, null);

				if (this.FooterView != null)
				{
					footerContainer.AddView(this.FooterView);
					InitializeFooterView(this.FooterView);
				}
			}
		}

		/// <summary>
		/// Initializes the footer view.
		/// </summary>
		/// <param name="footerView">The footer view.</param>
		protected virtual void InitializeFooterView(View footerView)
		{
		}

		/// <summary>
		/// Initializes the header container.
		/// </summary>
		/// <param name="headerContainer">The header container.</param>
		protected virtual void InitializeHeaderContainer(ViewGroup headerContainer)
        {
			// The header layout id is 0 unless set, so by default no header view is created.
			if (HeaderLayoutId > 0)
			{
				LayoutInflater layoutInflater = Activity.GetLayoutInflater();

				this.HeaderView = layoutInflater.Inflate(HeaderLayoutId, null);

				if (this.HeaderView != null)
				{
					headerContainer.AddView(this.HeaderView);
					InitializeHeaderView(this.HeaderView);
				}
			}
        }

		/// <summary>
		/// Initializes the header view.
		/// </summary>
		/// <param name="headerView">The header view.</param>
		protected virtual void InitializeHeaderView(View headerView)
		{
		}

		/// <summary>
		/// Initializes the <see cref="RecyclerView"/>.
		/// </summary>
		/// <param name="recyclerView">The list view.</param>
		protected virtual void InitializeRecylerView(RecyclerView recyclerView)
		{
			// The IsInitializing flag brackets the bulk property assignment. AutoSelectFirstItem
			// and the adapter are assigned after it is cleared.
			recyclerView.ControlContext.IsInitializing = true;
			recyclerView.Fragment = this;
			recyclerView.EditingOptions = EditingOptions;

			recyclerView.CellTemplateSelector = CellTemplateSelector;
			recyclerView.ChoiceInputMode = ChoiceInputMode;
			recyclerView.ContextualToolbarSettings = ContextualToolbarSettings as ListContextualToolbarSettings;
			recyclerView.GroupItemLayoutId = GroupItemLayoutId;
			recyclerView.ImageSettings = ImageSettings;
			recyclerView.InteractionMode = InteractionMode;
			recyclerView.ItemLayoutId = ItemLayoutId;
			recyclerView.ItemSwipeLayoutId = ItemSwipeLayoutId;
			recyclerView.ProgressBarId = ProgressBarId;
			recyclerView.ProgressBarLayoutId = ProgressBarLayoutId;
			recyclerView.ItemEditingLayoutId = ItemEditingLayoutId;
			recyclerView.EditActions = EditActions;
			recyclerView.ImageLoaderSettings = ImageLoaderSettings;
			recyclerView.RipplePlaceHolderLayoutId = RipplePlaceHolderLayoutId;
			recyclerView.ItemPlaceHolderLayoutId = ItemPlaceHolderLayoutId;
			recyclerView.SelectorSettings = SelectorSettings;
			recyclerView.IsSelectorVisible = GetViewContext<RecyclerViewFragmentContext>().IsSelectorVisible;
			recyclerView.ShowGroupHeader = ShowGroupHeader;
			recyclerView.ShowGroupSeparator = ShowGroupSeparator;
			recyclerView.ShowSeparator = ShowSeparator;
			recyclerView.RecyclerViewFragment = this;
			recyclerView.ControlContext.IsInitializing = false;

			// After a rotation the first item is not auto-selected again, so the selection
			// restored across the configuration change is not overwritten.
			if (!GetViewContext<FragmentContext>().IsRotated)
			{
				recyclerView.AutoSelectFirstItem = AutoSelectFirstItem;
			}

			// This reattaches an adapter kept from an earlier view or supplied through
			// IRecyclerViewFragment.Adapter. On a first creation it may still be null here.
			if (Adapter != null)
			{
				recyclerView.SetAdapter(Adapter);
			}
		}

		/// <summary>
		/// Initializes the refresh layout.
		/// </summary>
		/// <param name="swipeRefreshLayout">The refresh layout control.</param>
		protected virtual void InitializeSwipeRefreshLayout(SwipeRefreshLayout swipeRefreshLayout)
		{
			swipeRefreshLayout.SetColorSchemeColors(SwipeRefreshLayoutColorSchemes);
		}

		/// <summary>
		/// Initialize the view by locating and caching the important components and sets up the event bindings for the controls.
		/// </summary>
		protected override void InitializeView()
        {
			base.InitializeView();

			// Each lookup may return null when a custom ContentLayoutId omits that id. The
			// matching initializer is then skipped.
			this.RecyclerView = View.FindViewById<RecyclerView>(RecyclerViewId);
			EmptyViewContainer = View.FindViewById<ViewGroup>(EmptyViewContainerId);
			HeaderContainer = View.FindViewById<ViewGroup>(HeaderContainerId);
			FooterContainer = View.FindViewById<ViewGroup>(FooterContainerId);
			SwipeRefreshLayout = View.FindViewById<SwipeRefreshLayout>(SwipeRefreshLayoutId);

			// Initialize Containers
			if (RecyclerView != null)
				InitializeRecylerView(RecyclerView);
			if (EmptyViewContainer != null)
				InitializeEmptyViewContainer(EmptyViewContainer);
			if (HeaderContainer != null)
				InitializeHeaderContainer(HeaderContainer);
			if (FooterContainer != null)
				InitializeFooterContainer(FooterContainer);
			if (SwipeRefreshLayout != null)
				InitializeSwipeRefreshLayout(SwipeRefreshLayout);

			if (RecyclerView != null)
			{
				// Zero durations are applied here because Initialize sets the Enable*Animation
				// flags before any RecyclerView exists, so their setters could not reach the
				// animator then. The non-zero durations are left at the animator's own defaults.
				if (!EnableUpdateAnimation)
					RecyclerView.GetItemAnimator().ChangeDuration = 0;
				if (!EnableAddAnimation)
					RecyclerView.GetItemAnimator().AddDuration = 0;
				if (!EnableDeleteAnimation)
					RecyclerView.GetItemAnimator().RemoveDuration = 0;
			}

			// The list is exposed under the identifier "TableView" even though it is a
			// RecyclerView.
			RegisterViewIdentifier("TableView", RecyclerView);
		}

		/// <summary>
		/// This method is called when the view model is first created. It is most suitable for making changes directly on the view model such as setting new user interface models etc.
		/// </summary>
		protected override void InitializeViewModel()
		{
			base.InitializeViewModel();

			// Only a top-level fragment links its view model to the hosting activity's view model.
			// A nested fragment is left for its parent fragment to handle.
			if (ParentFragment == null)
			{
				ISupportViewModel viewModel = Activity as ISupportViewModel;
				if (viewModel != null)
				{
					IChildViewModel childViewModel = ViewModel as IChildViewModel;
					if (childViewModel != null)
						childViewModel.ParentViewModel = viewModel.ViewModel;
				}
			}
		}

		/// <summary>
		/// Called when the associated view has been destroyed. Performs necessary clean-up tasks such as removing event bindings and resetting visual statuses.
		/// </summary>
		public override void OnDestroyView()
		{
			base.OnDestroyView();

			if (RecyclerView != null)
			{
				// When leaving with NoReturnNavigation, the adapter reference is dropped together
				// with the view, so nothing carries over to a later view. Otherwise the adapter is
				// only detached from the view and stays in Adapter, so InitializeRecylerView can
				// attach it again when the view is rebuilt.
				if (IsNavigating && NoReturnNavigation)
				{
					RecyclerView.Dispose();
					Adapter = null;
					RecyclerView = null;
				}
				else
				{
					RecyclerView.SetAdapter(null);
					RecyclerView.Dispose();
					RecyclerView = null;
				}
			}

			// The flag is cleared on every view destruction, so a later OnDestroyView that is not
			// part of a navigation takes the branch that keeps the adapter.
			IsNavigating = false;
		}

		/// <summary>
		/// Called when the associated view is created.
		/// </summary>
		protected override void OnViewCreated()
		{
			base.OnViewCreated();

            bool isRotated = GetViewContext<FragmentContext>().IsRotated;

			// The drawer highlight is set only on a fresh creation, so a selection that survived a
			// rotation is kept.
			if (!isRotated)
			{
				IDrawerActivity drawerActivity = Activity as IDrawerActivity;
				if (drawerActivity != null)
				{
					var adapter = RecyclerView.GetAdapter() as RecyclerViewAdapter;
					if (adapter != null && adapter.Items != null)
					{
						var vm = (drawerActivity as ISupportViewModel).ViewModel as IDrawerViewModel;
						foreach (var item in adapter.Items)
						{
							var navItem = item as Intersoft.Fensalix.NavigationItem;
							// The first navigation item whose target type matches the drawer's
							// current center view model becomes selected. This assumes
							// CenterViewModel is non-null.
							if (navItem != null && navItem.Target != null && navItem.Target.Type == vm.CenterViewModel.GetType())
							{
								adapter.SelectedItem = item;
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Prepares the screen's standard options menu to be displayed.
		/// </summary>
		/// <param name="menu">The menu.</param>
		/// <remarks>
		/// When doing so, this is a good place to see what contexts the activity is currently in and modify the menu accordingly.
		/// </remarks>
		public override void OnPrepareOptionsMenu(IMenu menu)
		{
			if (IsContextualMenu)
			{
				var adapter = RecyclerView.GetAdapter() as RecyclerViewAdapter;
				if (adapter != null)
				{
					// A null CheckAllMenuItem means the contextual toolbar is not yet set up. This
					// guard makes repeated OnPrepareOptionsMenu calls subscribe the click handler
					// and add the "All" item only once per contextual session.
					if (adapter.CheckAllMenuItem == null)
					{
						if (Toolbar != null)
							Toolbar.LeftContainer.MenuItemClick += OnToolbarLeftContainerMenuItemClick;

						var settings = ContextualToolbarSettings as ListContextualToolbarSettings;
						if (settings != null)
						{
							if (Toolbar != null)
							{
								Toolbar.SetContentInsetsAbsolute(Activity.ConvertDpToPixel(settings.CheckAllMargin), 0);
							}

							if (settings.CheckAllEnabled)
							{
								if (Toolbar != null)
									adapter.CheckAllMenuItem = Toolbar.LeftContainer.Menu.Add(0, -1000, 0, "All");

								if (adapter.CheckAllMenuItem != null)
								{
									adapter.CheckAllMenuItem.SetIcon(adapter.IsAllItemChecked ? adapter.CheckedIcon : adapter.UncheckedIcon);
									adapter.CheckAllMenuItem.SetShowAsAction(ShowAsAction.Always);
								}
							}
						}
					}
				}
			}
			else
			{
				if (RecyclerView != null)
				{
					var adapter = RecyclerView.GetAdapter() as RecyclerViewAdapter;
					// Leaving contextual mode resets CheckAllMenuItem to null, so the next
					// contextual session sets up the check-all item again.
					if (adapter != null)
						adapter.CheckAllMenuItem = null;

					if (Toolbar != null)
					{
						Toolbar.LeftContainer.MenuItemClick -= OnToolbarLeftContainerMenuItemClick;

						// The inset of 32 pixels is restored on exit, in place of the
						// CheckAllMargin inset, which was converted from dp, used while in
						// contextual mode.
						Toolbar.SetContentInsetsAbsolute(32, 0);

						Toolbar.LeftContainer.Menu.Clear();
					}
				}
			}

			base.OnPrepareOptionsMenu(menu);
		}

		/// <summary>
		/// Handles the selection of an item in the options menu shown by the user.
		/// </summary>
		/// <param name="item">The selected item.</param>
		/// <returns>true if selected; otherwise false.</returns>
		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			var result = base.OnOptionsItemSelected(item);

			if (item.TitleFormatted != null)
			{
				var title = item.TitleFormatted.ToString();
				// Only an item whose title is exactly "Trash" ends contextual mode here, and only
				// after the base handler has processed the item.
				if (title == "Trash")
				{
					var adapter = Adapter as RecyclerViewAdapter;
					if (adapter != null)
						if (adapter.ContextualMode)
							adapter.ResetContextualAction();
				}
			}

			return result;
		}

		private void OnToolbarLeftContainerMenuItemClick(object sender, global::Android.Support.V7.Widget.ActionMenuView.MenuItemClickEventArgs e)
		{
			RecyclerViewAdapter adapter = RecyclerView.GetAdapter() as RecyclerViewAdapter;
			if (adapter != null)
			{
				if (adapter.CheckAllMenuItem != null)
				{
					// Each tap on the "All" item toggles between checking and unchecking every
					// item. Other items in the left container are ignored here.
					if (e.Item.ItemId == adapter.CheckAllMenuItem.ItemId)
						adapter.IsAllItemChecked = !adapter.IsAllItemChecked;
				}
			}
		}

		/// <summary>
		/// Called when the view has been initialized. The view is first initialized after the view has been created and the view model has been assigned. Note that in older Android versions, this method is called after the view has been loaded.
		/// </summary>
		protected override void OnViewInitialized()
		{
			base.OnViewInitialized();

			var settings = ContextualToolbarSettings as ListContextualToolbarSettings;
			if (settings != null)
			{
				// The options menu is requested only when the contextual toolbar has something to
				// show: a check-all item or a menu resource.
				if (settings.CheckAllEnabled || settings.MenuId > 0)
					HasOptionsMenu = true;
			}
		}

		/// <summary>
		/// Subscribes to UIModel events when the view's UIModels have been changed.
		/// </summary>
		protected override void OnViewModelResourcesChanged()
		{
			base.OnViewModelResourcesChanged();

			var adapter = Adapter as RecyclerViewAdapter;

			if (adapter != null)
				adapter.ValidateResource();
		}

		/// <summary>
		/// Handles the property changed event when a view model property has changed.
		/// </summary>
		/// <param name="e">The PropertyChangedEventArgs.</param>
		protected override void OnViewModelPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "IsDataLoading")
			{
				if (RecyclerView != null)
				{
					// The refresh indicator is cleared only once loading has finished, and only if
					// this list started a refresh and the view model supports refreshing.
					if (RecyclerView.IsRefreshing)
					{
						var supportRefresh = ViewModel as ISupportRefresh;
						if (supportRefresh != null && supportRefresh.EnableRefresh && !supportRefresh.IsDataLoading)
						{
							if (SwipeRefreshLayout != null)
								SwipeRefreshLayout.Refreshing = false;
							RecyclerView.IsRefreshing = false;
						}
					}
				}
			}
			else if (e.PropertyName == "FilterItems")
			{
				if (RecyclerView != null)
				{
					var adapter = RecyclerView.GetAdapter() as RecyclerViewAdapter;
					if (adapter != null)
					{
						// Grouping is switched off before the search result is applied, so
						// filtered items are shown as a flat list.
						adapter.EnableGrouping = false;
					}
				}

				if (RecyclerView != null)
				{
					var adapter = RecyclerView.GetAdapter() as RecyclerViewAdapter;
					if (adapter != null)
						adapter.InvalidateItemsFromSearchResult();
				}
			}

			base.OnViewModelPropertyChanged(e);
		}

		/// <summary>
		/// Registers a binding adapter for a view of type TView.
		/// </summary>
		/// <typeparam name="TView">The type of view.</typeparam>
		/// <typeparam name="TAdapter">The type of binding adapter.</typeparam>
		public void RegisterItemBindingAdapter<TView, TAdapter>()
			where TView: class
			where TAdapter: class, IItemBindingAdapter
		{
			// Dictionary.Add throws on a duplicate key, so any adapter already registered for this
			// exact view type is removed first; registering the same view type twice replaces the
			// earlier adapter rather than failing.
			var tmp = ItemBindingAdapters.FirstOrDefault(o => o.Key == typeof(TView));
			if (tmp.Key != null)
				ItemBindingAdapters.Remove(tmp.Key);

			// A new adapter instance is created on each registration, so the adapter type needs a
			// public parameterless constructor. Lookup is keyed on the exact view type, which is
			// why Initialize registers the framework and AppCompat variants of each control
			// separately.
			ItemBindingAdapters.Add(typeof(TView), (IItemBindingAdapter)Activator.CreateInstance(typeof(TAdapter)));
		}

		#region IRecyclerViewFragment implementation

		global::Android.Support.V7.Widget.RecyclerView.Adapter IRecyclerViewFragment.Adapter
		{
			get { return Adapter; }
			set { Adapter = value; }
		}

		void IRecyclerViewFragment.ClearSelection()
		{
			var adapter = RecyclerView.GetAdapter() as RecyclerViewAdapter;
			if (adapter != null)
			{
				if (adapter.SelectedItems != null)
					adapter.SelectedItems.Clear();
				adapter.SelectedItem = null;
			}
		}

		void IRecyclerViewFragment.InvalidateEmptyView()
        {
			// The empty view is shown only when an adapter with a non-null item collection has
			// zero items. A missing adapter or a null collection counts as "not yet loaded" and
			// hides the view, just as a non-empty list does.
			if (RecyclerView != null && EmptyViewContainer != null && EmptyView != null)
			{
				var adapter = RecyclerView.GetAdapter() as RecyclerViewAdapter;
				// OfType<object>().Count() walks the whole collection to count it. Any positive
				// count hides the empty view.
				if (adapter != null && adapter.Items != null && adapter.Items.OfType<object>().Count() > 0)
				{
					EmptyView.RemoveFromParent();
				}
				else if (adapter == null || adapter.Items == null)
				{
					EmptyView.RemoveFromParent();
				}
				else
				{
					// The view is always removed from its parent before being added, because
					// adding a view that already has a parent throws.
					EmptyView.RemoveFromParent();
					EmptyViewContainer.AddView(EmptyView);
				}
			}
        }

		bool IRecyclerViewFragment.IsSelectorVisible
		{
			get { return GetViewContext<RecyclerViewFragmentContext>().IsSelectorVisible; }
			set { GetViewContext<RecyclerViewFragmentContext>().IsSelectorVisible = value; }
		}

		int IRecyclerViewFragment.ItemSwipeLayoutId
		{
			get { return ItemSwipeLayoutId; }
		}

		/// <summary>
		/// Gets the <see cref="RecyclerView" />.
		/// </summary>
		/// <value>The <see cref="RecyclerView"/>.</value>
		public RecyclerView RecyclerView
		{
			get { return recyclerView; }
			private set { recyclerView = value; }
		}

		IViewModel IViewModelObject.ViewModelObject
		{
			get { return ViewModelObject; }
			set { ViewModelObject = value; }
		}

		void IRecyclerViewFragment.OnViewHolderCreated(RecyclerViewHolder viewHolder)
		{
			OnViewHolderCreated(viewHolder);
		}

		void IRecyclerViewFragment.OnBindViewHolder(OnBindViewHolderEventArgs eventArgs)
		{
			OnBindViewHolder(eventArgs);
		}

		protected virtual void OnViewHolderCreated(RecyclerViewHolder ViewHolder) { }
		protected virtual void OnBindViewHolder(OnBindViewHolderEventArgs eventArgs) { }
		#endregion

		/// <summary>
		/// Initializes the swipe touch listener for the front layer of a swipe view holder.
		/// </summary>
		/// <returns>
		/// A <see cref="RecyclerViewSwipeTouchListener"/> RecyclerViewSwipeTouchListener.
		/// </returns>
		public virtual RecyclerViewSwipeTouchListener InitializeSwipeTouchListener()
		{
			return new RecyclerViewSwipeTouchListener(this.Context);
		}

		/// <summary>
		/// Gets the item binding adapters.
		/// </summary>
		public Dictionary<Type, IItemBindingAdapter> ItemBindingAdapters {
			get {
				// The dictionary is created lazily on first access, so a
				// RegisterItemBindingAdapter call during Initialize can run before any other
				// setup.
				if (itemBindingAdapters == null) {
					itemBindingAdapters = new Dictionary<Type, IItemBindingAdapter> ();
				}
				return itemBindingAdapters;
			}
		}
	}
}
