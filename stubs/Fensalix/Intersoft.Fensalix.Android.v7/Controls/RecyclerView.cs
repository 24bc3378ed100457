// Stand-in for the Fensalix framework's v7 RecyclerView control (the list of a recycler view fragment: its settings, its bindable properties, and the adapter it makes from them): written from its callers.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Intersoft.Fensalix.Android.v7.ComponentModels;
using Fragment = Android.Support.V4.App.Fragment;

namespace Intersoft.Fensalix.Android.v7.Controls
{
    /// <summary>
    /// A support RecyclerView that carries what its fragment set (layouts, grouping, selection and edit settings).
    /// Its bindable properties (ItemsSource, SelectedItem, SelectedItems, SelectedIndex, ItemTemplateBinding, ...) are
    /// read and written through RecyclerViewBindingAdapter; once it has a fragment and something to show, it makes its
    /// adapter through the fragment's InitializeAdapter.
    /// </summary>
    public class RecyclerView : global::Android.Support.V7.Widget.RecyclerView
    {
        static RecyclerView()
        {
            BindingManager.AddBindingAdapter<RecyclerView, RecyclerViewBindingAdapter>();
        }

        RecyclerViewControlContext controlContext;

        public RecyclerView(Context context)
            : base(context)
        {
        }

        public RecyclerView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        protected RecyclerView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public RecyclerViewControlContext ControlContext
        {
            get { return controlContext ?? (controlContext = new RecyclerViewControlContext()); }
        }

        public Fragment Fragment { get; set; }

        public IRecyclerViewFragment RecyclerViewFragment { get; set; }

        public bool EnableGrouping { get; set; } = true;

        public bool AutoSelectFirstItem { get; set; }

        public bool EnableReselect { get; set; }

        public bool IsSearchResult { get; set; }

        public bool IsSelectorVisible { get; set; }

        public bool IsRefreshing { get; set; }

        public ChoiceMode ChoiceMode { get; set; }

        ChoiceInputMode choiceInputMode;

        /// <summary>How rows are chosen; setting it sets ChoiceMode (see ChoiceInputMode).</summary>
        public ChoiceInputMode ChoiceInputMode
        {
            get { return choiceInputMode; }
            set
            {
                choiceInputMode = value;
                ChoiceMode = ToChoiceMode(value);
            }
        }

        static ChoiceMode ToChoiceMode(ChoiceInputMode mode)
        {
            switch (mode)
            {
                case ChoiceInputMode.Default:
                case ChoiceInputMode.None:
                case ChoiceInputMode.SingleOrNone:
                    return ChoiceMode.None;
                case ChoiceInputMode.Multiple:
                case ChoiceInputMode.MultipleChoice:
                case ChoiceInputMode.MultipleComplex:
                case ChoiceInputMode.MultipleSelection:
                case ChoiceInputMode.Extended:
                case ChoiceInputMode.Toggle:
                case ChoiceInputMode.InstantSelect:
                    return ChoiceMode.Multiple;
                default:
                    return ChoiceMode.Single;
            }
        }

        public EditingOptions EditingOptions { get; set; }

        ListViewInteraction interactionMode;

        /// <summary>What a tap on a row does (see ListViewInteraction). A list that chooses several rows and binds neither a
        /// SelectedCommand nor a detail target has nothing to navigate to or run, so its taps select (the dashboard's Select Views).</summary>
        public ListViewInteraction InteractionMode
        {
            get
            {
                return ChoiceMode == ChoiceMode.Multiple && this.GetPropertyValue(BindableProperties.SelectedCommandProperty) == null
                    && this.GetPropertyValue(BindableProperties.DetailNavigationTargetProperty) == null ? ListViewInteraction.Default : interactionMode;
            }
            set { interactionMode = value; }
        }

        public ViewTemplateSelector CellTemplateSelector { get; set; }

        public ListContextualToolbarSettings ContextualToolbarSettings { get; set; }

        public SelectorSettings SelectorSettings { get; set; }

        public ImageSettings ImageSettings { get; set; }

        public BasicImageLoaderSettings ImageLoaderSettings { get; set; }

        public List<EditAction> EditActions { get; set; }

        public bool ShowGroupHeader { get; set; }

        public bool ShowGroupSeparator { get; set; }

        public bool ShowSeparator { get; set; }

        public int GroupItemLayoutId { get; set; }

        public int ItemLayoutId { get; set; }

        public int ItemEditingLayoutId { get; set; }

        public int ItemSwipeLayoutId { get; set; }

        public int ItemPlaceHolderLayoutId { get; set; }

        public int RipplePlaceHolderLayoutId { get; set; }

        public int ProgressBarId { get; set; }

        public int ProgressBarLayoutId { get; set; }

        /// <summary>Sets the layout manager; with replace, the rows are made again for it.</summary>
        public void SetLayoutManager(global::Android.Support.V7.Widget.RecyclerView.LayoutManager layout, bool replace)
        {
            SetLayoutManager(layout);
            if (replace && GetAdapter() != null)
                GetAdapter().NotifyDataSetChanged();
        }

        /// <summary>The layout manager's orientation (vertical when it has none).</summary>
        public int Orientation
        {
            get
            {
                var linear = GetLayoutManager() as global::Android.Support.V7.Widget.LinearLayoutManager;
                return linear != null ? linear.Orientation : global::Android.Support.V7.Widget.LinearLayoutManager.Vertical;
            }
        }

        /// <summary>Makes the adapter once the list has a fragment and is not being set up (a bound ItemsSource or item template asks).</summary>
        internal void EnsureAdapter()
        {
            if (GetAdapter() != null || Fragment == null || ControlContext.IsInitializing)
                return;

            var holder = Fragment as ISupportViewModel;
            var options = new RecyclerViewAdapterOptions
            {
                RecyclerView = this,
                ListViewModel = holder != null ? holder.ViewModel : null,
                ItemBindingDescription = this.GetPropertyValue(BindableProperties.ItemTemplateBindingProperty) as ItemBindingDescription,
                CellTemplateSelector = CellTemplateSelector,
                ImageLoaderSettings = ImageLoaderSettings
            };

            RecyclerViewAdapter adapter = null;
            var initialize = Fragment.GetType().GetMethod("InitializeAdapter", new[] { typeof(RecyclerViewAdapterOptions) });
            if (initialize != null)
                adapter = initialize.Invoke(Fragment, new object[] { options }) as RecyclerViewAdapter;
            if (adapter == null)
                adapter = new RecyclerViewAdapter(Fragment, options);

            if (RecyclerViewFragment != null)
                RecyclerViewFragment.Adapter = adapter;
            if (GetLayoutManager() == null)
                SetLayoutManager(new global::Android.Support.V7.Widget.LinearLayoutManager(Context));
            SetAdapter(adapter);
            adapter.PostInitialize();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Fragment = null;
                RecyclerViewFragment = null;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>What the fragment brackets its bulk settings with (the adapter is not made meanwhile).</summary>
    public class RecyclerViewControlContext
    {
        public bool IsInitializing { get; set; }
    }
}
