/*
 * Adapts a bound items source to an Android support RecyclerView. It reads items, selection and
 * layout settings from the RecyclerView control held in the adapter options, and flattens grouped
 * view-model data into a header row followed by that group's items. The list widget drives it
 * through GetItemViewType, OnCreateViewHolder and OnBindViewHolder: the view type picks a
 * progress, group-header or item holder, the default item holder wraps the item layout with a
 * check selector and an optional editing or swipe layer, and binding fills named child views from
 * the item binding description. Created holders are kept in ViewHolders and attached ones in
 * CurrentViewHolders, and lookups by item search only the attached list. Collection and view-model
 * change events become insert, remove or change notifications, or are queued in PendingEvents
 * during a batch update, while the selection setters write back to the control, repaint rows and,
 * in a master-detail master, drive navigation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix.Android.v7.ComponentModels;
using Intersoft.Fensalix.ViewModels;
using Orientation = Android.Widget.Orientation;
using AndroidColor = Android.Graphics.Color;
using XResource = Android.Resource;
using JavaObject = Java.Lang.Object;

namespace Intersoft.Fensalix.Android.v7
{
	/// <summary>
	/// Row view types used throughout: -1 is the incremental-loading progress row, 0 is a group
	/// header, and 1 or more is a data row whose value minus one indexes cellTemplates when a cell
	/// template selector is set.
	/// </summary>
	public class RecyclerViewAdapter : global::Android.Support.V7.Widget.RecyclerView.Adapter, IRecyclerViewAdapter, IMultipleSelectionAdapter, ISelectionAdapter, IListAdapter, IViewModelAdapter, ISupportBatchUpdate
	{
		/// <summary>
		/// Names searched for in an inflated item layout when a holder has not yet cached the
		/// matching view; the view found is cached on the holder and in its Views map, so each name
		/// is looked up once per holder.
		/// </summary>
		const string DetailButtonViewName = "DetailButton";
		const string DetailTextViewName = "DetailTextLabel";
		const string GroupSeparatorViewName = "GroupSeparator";
		const string ItemSeparatorViewName = "ItemSeparator";
		const string IconImageViewName = "Icon";

		const string ImageViewName = "ImageView";
		const string ProgressBarViewName = "ProgressBar";
		const string Text1ViewName = "Text1";
		const string Text2ViewName = "Text2";
		const string TextViewName = "TextLabel";

		/// <summary>
		/// Views already handed to an item binding adapter by BindItemsBinding; a view in this list
		/// is not attached again until Dispose clears it.
		/// </summary>
		private List<object> viewsWithBindingSource;
		private Drawable checkedDrawable;
        private bool contextualMode;
        /// <summary>
        /// Holders currently attached to the window, kept by OnViewAttachedToWindow and
        /// OnViewDetachedFromWindow; position lookups, selection repaint and swipe reset walk only
        /// this list.
        /// </summary>
        private List<RecyclerViewHolder> currentViewHolders;
        private IList<IGroupItem> groupItems;
        private ImageLoader imageLoader;
        private bool isAllItemChecked;
        private IEnumerable items;
        /// <summary>
        /// Backing list for PendingEvents, which holds add, delete and change notifications raised
        /// while the control reports IsBatchUpdating.
        /// </summary>
        private List<PendingEvent> pendingResetEvent;
        private int selectedIndex;
        private object selectedItem;
        private IList selectedItems;
        private Drawable uncheckedDrawable;
        /// <summary>
        /// Every holder made by OnCreateViewHolder, plus any attached holder not yet listed;
        /// selector show and hide walk this list so off-screen holders come back in the right
        /// state. NotifyDataChanged and Initialize empty it.
        /// </summary>
        private List<RecyclerViewHolder> viewHolders;
        
        /// <summary>
        /// AdapterOptions must be assigned before Initialize, because RecyclerView and ViewModel
        /// are both read through it.
        /// </summary>
        public RecyclerViewAdapter(Fragment fragment, RecyclerViewAdapterOptions options)
		{
			Fragment = fragment;
			AdapterOptions = options;
			// Grouping is copied from the control once here; later changes on the control do not
			// reach this adapter.
			EnableGrouping = RecyclerView.EnableGrouping;
		
			Initialize();

			if (ViewModel != null)
			{
				var dataChangeTracker = ViewModel as IDataChangeTracker;
				if (dataChangeTracker != null)
					dataChangeTracker.DataChanged += OnViewModelDataChanged;

				ViewModel.PropertyChanged += OnViewModelPropertyChanged;
			}

			// The list order fixes the view type numbers: GetItemViewType returns a template's
			// index plus one and CreateItemViewHolder_Default inflates cellTemplates[viewType -
			// 1]. With templates A and B in that order, a row whose callback returns B gets view
			// type 2 and inflates B's layout.
			if (RecyclerView.CellTemplateSelector != null)
			{
				cellTemplates = new List<int>();

				foreach (var cell in RecyclerView.CellTemplateSelector.CellTemplates)
					cellTemplates.Add(cell.Value);
			}
		}

		/// <summary>
		/// Constructor used by the Xamarin runtime to wrap an existing Java instance; it runs none
		/// of the setup above.
		/// </summary>
		protected RecyclerViewAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal bool DisableSwipe { get; set; }

        internal ContextualListActionDelegate ActionMode { get; set; }

        internal RecyclerViewAdapterOptions AdapterOptions { get; set; }

		List<object> ViewsWithBindingSource
		{
			// Created on first use, so callers never see null.
			get { return viewsWithBindingSource ?? (viewsWithBindingSource = new List<object>()); }
		}

        private List<int> cellTemplates { get; set; }

        internal IMenuItem CheckAllMenuItem { get; set; }

        /// <summary>
        /// Built lazily from the contextual toolbar settings and tinted with their item colour;
        /// while no settings exist or the icon id is not positive it stays null and is retried on
        /// the next read.
        /// </summary>
        internal Drawable CheckedIcon
		{
			get
			{
				if (checkedDrawable == null)
				{
					if (RecyclerView.ContextualToolbarSettings != null)
					{
						if (RecyclerView.ContextualToolbarSettings.CheckedIconId > 0)
							checkedDrawable = Fragment.Activity.GetCheckMarkDrawable(RecyclerView.ContextualToolbarSettings.CheckedIconId, RecyclerView.ContextualToolbarSettings.ItemColor);
					}
				}

				return checkedDrawable;
			}
		}

		/// <summary>
		/// The master fragment of a master-detail layout behaves as single choice outside
		/// contextual mode, whatever the control's own ChoiceMode is; everywhere else the control's
		/// ChoiceMode applies.
		/// </summary>
		private ChoiceMode DefaultChoiceMode
		{
			get
			{
				if (Fragment != null)
					if (IsMasterFragment() && !ContextualMode) return ChoiceMode.Single;

				return RecyclerView.ChoiceMode;
			}
		}

		internal bool ContextualMode
		{
			get { return contextualMode; }
			// Mirrors the flag onto the hosting fragment so its selector visibility follows
			// contextual mode.
			set
			{
				contextualMode = value;
				var recyclerViewFragment = Fragment as IRecyclerViewFragment;
				if (recyclerViewFragment != null)
					recyclerViewFragment.IsSelectorVisible = value;
            }
        }

        public System.Collections.Generic.List<global::Intersoft.Fensalix.Android.v7.RecyclerViewHolder> CurrentViewHolders
		{
			get { return currentViewHolders ?? (currentViewHolders = new List<RecyclerViewHolder>()); }
		}

        public bool EnableGrouping { get; set; }

        public Fragment Fragment { get; set; }

        /// <summary>
        /// Copies the grouped source's groups once and reuses the copy. The local shadows the
        /// field; the field is assigned before UpdateIndexPath so that call's HasGroups check reads
        /// the cached list instead of coming back here. A null source leaves the field null and the
        /// lookup is retried on each read.
        /// </summary>
        private IList<IGroupItem> GroupItems
		{
			get
			{
				if (groupItems == null)
				{
					var groupedSource = ViewModel as IGroupedSource;
					if (groupedSource != null)
					{
						var groupItems = groupedSource.GroupItems;
						if (groupItems != null)
						{
							this.groupItems = groupItems.OfType<IGroupItem>().ToList();
							UpdateIndexPath();
						}
					}
				}

				return groupItems;
			}
		}

		/// <summary>
		/// Groups count only when grouping is enabled and the grouped source has at least one
		/// group; otherwise rows map straight onto Items.
		/// </summary>
		private bool HasGroups
		{
			get
			{
				if (EnableGrouping && GroupItems != null)
					return GroupItems.Any();
				return false;
			}
		}

		/// <summary>
		/// Created on first read from the control's ImageSettings and marked as a list loader.
		/// </summary>
		internal ImageLoader ImageLoader
		{
			get
			{
				if (imageLoader == null)
					imageLoader = new ImageLoader(RecyclerView.ImageSettings) { IsListLoader = true };
				return imageLoader;
			}
			set { imageLoader = value; }
		}

		/// <summary>
		/// OnIsAllCheckedChanged runs only on a real change, so writing the same value twice does
		/// nothing.
		/// </summary>
		internal bool IsAllItemChecked
		{
			get { return isAllItemChecked; }
			set
			{
				if (isAllItemChecked != value)
				{
					var oldValue = isAllItemChecked;
					isAllItemChecked = value;
					OnIsAllCheckedChanged(oldValue, value);
				}
			}
		}

		/// <summary>
		/// One-shot flag so the first item is auto-selected at most once per adapter.
		/// </summary>
		bool IsAlreadySelectedFirstItem { get; set; }

        /// <summary>
        /// Set when a long press enables contextual mode so that the click which follows it is
        /// swallowed by OnItemClick.
        /// </summary>
        bool IsCurrentViewHolderSwiping { get; set; }

        /// <summary>
        /// Set by NotifyRemoveItem so that the next detach recomputes shared-element transition
        /// names for the shifted rows.
        /// </summary>
        bool HasRemovedItem { get; set; }

        /// <summary>
        /// Set while SelectAll rebuilds SelectedItems so the per-add change events do not repaint
        /// every row.
        /// </summary>
        bool IsChoiceModeChangedTemporarily { get; set; }

        /// <summary>
        /// While set, OnIsAllCheckedChanged only updates the menu icon instead of selecting or
        /// clearing items.
        /// </summary>
        internal bool IsSynchronizingIsAllItemChecked { get; set; }

        /// <summary>
        /// Maps a flattened row position to a group header or an item. With groups of 2 and 3
        /// items, rows are: 0 header A, 1–2 items, 3 header B, 4–6 items. For position 4,
        /// GetSection gives 1, the rows before section 1 (header included) number 3, pos = 1, so
        /// the item is row 0 of section 1; position 3 gives pos 0, the header of group B.
        /// </summary>
        public object this[int position]
		{
			get
			{
				if (!HasGroups)
				{
					return GetItemAt(Intersoft.Fensalix.IndexPath.FromIndex(position));
				}

				int section = GetSection(position);
				// Passing section - 1 counts every row before this section; for section 0 that is
				// -1 and the loop in GetItemsCountForSection yields 0.
				int numberOfRows = GetItemsCountForSection(section - 1, true);
				int pos = position - numberOfRows >= 0 ? position - numberOfRows : position;
				if (pos == 0) //A group header
					return GroupItems[section];

				return GetItemAt(Fensalix.IndexPath.FromRowSection(pos - 1, section));
			}
		}

		public ItemBindingDescription ItemBindingDescription
		{
			get
			{
				if (AdapterOptions != null)
					return AdapterOptions.ItemBindingDescription;
				return null;
			}
		}

		/// <summary>
		/// Grouped lists add one header row per group: groups of 2 and 3 items give 7. Without
		/// groups only an IList source is counted, so any other enumerable reports 0 rows.
		/// </summary>
		public override int ItemCount
		{
			get
			{
				if (HasGroups)
					return GroupItems.Sum(o => o.Items.Count + 1);

				if (Items is IList)
					return (Items as IList).Count;
				return 0;
			}
		}

        /// <summary>
        /// True from the moment an item-change refresh is posted until the next bind completes;
        /// ResetEditing is deferred during that window.
        /// </summary>
        bool IsNotifyReset { get; set; }

        internal List<PendingEvent> PendingEvents
		{
			get { return pendingResetEvent ?? (pendingResetEvent = new List<PendingEvent>()); }
		}

        /// <summary>
        /// Set when ResetEditing was deferred; the next attach retries it.
        /// </summary>
        bool IsResetEditingPending { get; set; }

        public Controls.RecyclerView RecyclerView
		{
			get
			{
				if (AdapterOptions != null)
					return AdapterOptions.RecyclerView;
				return null;
			}
		}

		/// <summary>
		/// Same lazy, retry-until-available pattern as CheckedIcon, using the unchecked icon id.
		/// </summary>
		internal Drawable UncheckedIcon
		{
			get
			{
				if (uncheckedDrawable == null)
				{
					if (RecyclerView.ContextualToolbarSettings != null)
					{
						if (RecyclerView.ContextualToolbarSettings.UncheckedIconId > 0)
							uncheckedDrawable = Fragment.Activity.GetCheckMarkDrawable(RecyclerView.ContextualToolbarSettings.UncheckedIconId, RecyclerView.ContextualToolbarSettings.ItemColor);
					}
				}

				return uncheckedDrawable;
			}
		}

		private List<RecyclerViewHolder> ViewHolders
		{
			get { return viewHolders ?? (viewHolders = new List<RecyclerViewHolder>()); }
		}

		/// <summary>
		/// The detail button is wired only when the control's Command property holds an ICommand.
		/// The click handler is attached once, when the button is first cached, and the current
		/// item travels in the button's Tag so a recycled holder reports the item it now shows.
		/// </summary>
		void BindDetailButtonMemberPath(RecyclerViewHolder viewHolder, object item)
		{
			if (RecyclerView.GetPropertyValue(BindableProperties.CommandProperty) is ICommand)
			{
				if (viewHolder.DetailButton == null)
				{
					string name;
					var detailButton = viewHolder.ItemView.FindItemView<ImageButton>(0, out name, DetailButtonViewName);
					if (detailButton != null)
					{
						if (!viewHolder.Views.ContainsKey(name))
							viewHolder.Views.Add(name, detailButton);
						viewHolder.DetailButton = detailButton;
						detailButton.Click += OnDetailButtonClick;
					}
				}
				if (viewHolder.DetailButton != null)
					viewHolder.DetailButton.Tag = new ObjectWrapper(item);
			}
		}

        void BindDetailMemberPath(RecyclerViewHolder viewHolder, object item, int position)
        {
            // Text is written only to a visible view, so a layout that hides its detail view is
            // left untouched.
            if (!string.IsNullOrEmpty(ItemBindingDescription.DetailMemberPath))
            {
                if (viewHolder.DetailTextView == null)
                {
                    string name;
                    // Found by the platform Text2 id or by either name, whichever FindItemView
                    // matches; the name it reports becomes the Views key.
                    var detailTextView = viewHolder.ItemView.FindItemView<TextView>(global::Android.Resource.Id.Text2, out name, Text2ViewName, DetailTextViewName);
                    if (detailTextView != null)
                    {
                        if (!viewHolder.Views.ContainsKey(name))
                            viewHolder.Views.Add(name, detailTextView);

                        viewHolder.DetailTextView = detailTextView;
                    }
                }
                if (viewHolder.DetailTextView != null && viewHolder.DetailTextView.IsVisible())
                {
                    viewHolder.DetailTextView.Text = item.GetPropertyPathValue<string>(ItemBindingDescription.DetailMemberPath);
                    GenerateTransitionName(viewHolder.DetailTextView, position);
                }
            }
        }

        /// <summary>
        /// Same lookup-then-fill pattern as BindDetailMemberPath, using the platform Text1 id and
        /// the display member path.
        /// </summary>
        void BindDisplayMemberPath(RecyclerViewHolder viewHolder, object item, int position)
        {
            if (!string.IsNullOrEmpty(ItemBindingDescription.DisplayMemberPath))
            {
                if (viewHolder.DisplayTextView == null)
                {
                    // The starting value is replaced by the out parameter of FindItemView.
                    string name = "Item";
                    var displayTextView = viewHolder.ItemView.FindItemView<TextView>(global::Android.Resource.Id.Text1, out name, Text1ViewName, TextViewName);
                    if (displayTextView != null)
                    {
                        if (!viewHolder.Views.ContainsKey(name))
                            viewHolder.Views.Add(name, displayTextView);

                        viewHolder.DisplayTextView = displayTextView;
                    }
                }
                if (viewHolder.DisplayTextView != null && viewHolder.DisplayTextView.IsVisible())
                {
                    viewHolder.DisplayTextView.Text = item.GetPropertyPathValue<string>(ItemBindingDescription.DisplayMemberPath);
                    GenerateTransitionName(viewHolder.DisplayTextView, position);
                }
            }
        }

		/// <summary>
		/// Binds a group header row: separator visibility, the title text, spacing, and any group
		/// bindings.
		/// </summary>
		void BindGroupHeader(RecyclerViewHolder viewHolder, object item, int position)
		{
			if (viewHolder.GroupSeparator == null)
			{
				var groupSeparator = viewHolder.ItemView.FindName<ViewGroup>(GroupSeparatorViewName);
				if (groupSeparator != null)
				{
					viewHolder.Views.Add(GroupSeparatorViewName, groupSeparator);
					viewHolder.GroupSeparator = groupSeparator;
				}
			}

			if (viewHolder.GroupSeparator != null)
			{
				// The separator is hidden on the very first row so the top group has no line above
				// it.
				if (RecyclerView.ShowGroupSeparator)
					viewHolder.GroupSeparator.Visibility = position == 0 ? ViewStates.Gone : ViewStates.Visible;
				else
					viewHolder.GroupSeparator.Visibility = ViewStates.Gone;
			}

			if (viewHolder.GroupTextView == null)
			{
				string name = "Item";
				var groupTextView = viewHolder.ItemView as TextView;
				if (groupTextView == null)
					groupTextView = viewHolder.ItemView.FindItemView<TextView>(global::Android.Resource.Id.Text1, out name, Text1ViewName, TextViewName);
				if (groupTextView != null)
				{
					viewHolder.Views.Add(Text1ViewName, groupTextView);
					viewHolder.GroupTextView = groupTextView;
				}
			}

			if (viewHolder.GroupTextView != null)
			{
				var groupItem = item as IGroupItem;
				if (groupItem != null)
				{
					viewHolder.GroupTextView.Text = groupItem.Title;

					// When the title is hidden, the separator's bottom margin is made equal to its
					// top margin so the spacing stays even without the text; when the title shows,
					// the bottom margin is removed so the title sits right under the separator.
					if (string.IsNullOrEmpty(groupItem.Title) || !RecyclerView.ShowGroupHeader)
					{
						viewHolder.GroupTextView.Visibility = ViewStates.Gone;

						if (viewHolder.GroupSeparator != null)
						{
							var marginLayoutParams = viewHolder.GroupSeparator.LayoutParameters as ViewGroup.MarginLayoutParams;
							if (marginLayoutParams != null)
								marginLayoutParams.BottomMargin = marginLayoutParams.TopMargin;
						}
					}
					else
					{
						viewHolder.GroupTextView.Visibility = ViewStates.Visible;

						if (viewHolder.GroupSeparator != null)
						{
							var marginLayoutParams = viewHolder.GroupSeparator.LayoutParameters as ViewGroup.MarginLayoutParams;
							if (marginLayoutParams != null)
								marginLayoutParams.BottomMargin = 0;
						}
					}
				}

				GenerateTransitionName(viewHolder.GroupTextView, position);
			}

			if (ItemBindingDescription != null)
				if (ItemBindingDescription.GroupBindings != null)
					if (ItemBindingDescription.GroupBindings.Count > 0)
						foreach (var binding in ItemBindingDescription.GroupBindings)
						{
							// A name that cannot be found is stored with a null view, so later
							// binds skip the search and the null check below skips the binding.
							if (!viewHolder.Views.ContainsKey(binding.TargetName))
							{
								var view = viewHolder.ItemView.FindName(binding.TargetName) as View;
								viewHolder.Views.Add(binding.TargetName, view);
							}

							var targetView = viewHolder.Views[binding.TargetName];
							if (targetView != null)
							{
								if (targetView.IsVisible())
								{
									// ViewModelBindingContext bindings evaluate against the
									// adapter's view model; all others evaluate against the group
									// item.
									object source = binding is ViewModelBindingContext ? ViewModel : item;

									var val = binding.GetEffectiveValue(source);
									targetView.SetPropertyValue(binding.Property, val);
									targetView.SetBindingSource(binding.Property, source);
									GenerateTransitionName(targetView, position);
								}
							}
						}
		}

		/// <summary>
		/// Looks for the image view under "Icon", "icon" or "ImageView"; the first match is cached.
		/// </summary>
		private void BindImageMemberPath(RecyclerViewHolder viewHolder, object item, int position)
		{
			if (viewHolder.ImageView == null)
			{
				string name;
				var imageView = viewHolder.ItemView.FindItemView<ImageView>(0, out name, IconImageViewName, "icon", ImageViewName);

				if (imageView != null)
				{
					if (!viewHolder.Views.ContainsKey(name))
						viewHolder.Views.Add(name, imageView);
					viewHolder.ImageView = imageView;
					// On API 21 and later a first transition name is given when the view is found;
					// GenerateTransitionName below may replace it on each bind.
					if (Fragment.Activity.IsApiLevel21())
						imageView.TransitionName = "transition" + (position - 1);
				}
			}
			if (viewHolder.ImageView != null)
			{
				if (viewHolder.ImageView.IsVisible())
				{
					if (!string.IsNullOrEmpty(ItemBindingDescription.ImageMemberPath))
					{
						LoadImageAsync(viewHolder.ImageView, item);
						GenerateTransitionName(viewHolder.ImageView, position);
					}
					else
					{
						// With no image member path the image view is hidden, and because hidden
						// views are skipped above, it stays hidden on later binds of this holder.
						viewHolder.ImageView.Visibility = ViewStates.Gone;
					}
				}
			}
		}

		/// <summary>
		/// Binds a data row in a fixed order: separators, selector position, bindings, then the
		/// one-time auto-selection of the first item.
		/// </summary>
		void BindItem(RecyclerViewHolder viewHolder, object item, int position)
		{
			if (viewHolder.ItemSeparator == null)
			{
				var groupSeparator = viewHolder.ItemView.FindName<ViewGroup>(ItemSeparatorViewName);
				if (groupSeparator != null)
				{
					viewHolder.Views.Add(ItemSeparatorViewName, groupSeparator);
					viewHolder.ItemSeparator = groupSeparator;
				}
			}

			if (viewHolder.ItemSeparator != null)
			{
				// As with group headers, the separator is hidden on row 0 so the list does not
				// open with a line.
				if (RecyclerView.ShowSeparator)
					viewHolder.ItemSeparator.Visibility = position == 0 ? ViewStates.Gone : ViewStates.Visible;
				else
					viewHolder.ItemSeparator.Visibility = ViewStates.Gone;
            }

            // A recycled holder may carry the selector state of its previous row, so in
            // MultipleModal the selector is set to match the current ContextualMode on every bind.
            if (RecyclerView.ChoiceMode == ChoiceMode.MultipleModal)
            {
                if (ContextualMode)
                    viewHolder.ShowSelector(false, 300);
                else
                    viewHolder.HideSelector(false, 300);
            }

            if (AdapterOptions.ItemBindingDescription != null)
			{
				BindItemsBinding(viewHolder, item, position);
				BindDisplayMemberPath(viewHolder, item, position);
				BindDetailMemberPath(viewHolder, item, position);
				BindImageMemberPath(viewHolder, item, position);
				BindDetailButtonMemberPath(viewHolder, item);
			}

			// Auto-selection is attempted once, on whichever row binds first after a master-detail
			// master loads. The click is simulated only if that row holds the first data item (the
			// first child of the first group when grouped); the flag is set either way.
			if (Fragment != null && Fragment.ParentFragment is IMasterDetailFragment && RecyclerView.AutoSelectFirstItem && !IsAlreadySelectedFirstItem)
			{
				object firstItem = this[0];
				var firstGroupItem = this[0] as IGroupItem;
				if (firstGroupItem != null)
					firstItem = firstGroupItem.Items[0];
				if (firstItem == item)
				{
					OnItemClick(viewHolder.ItemView, null);
				}
				IsAlreadySelectedFirstItem = true;
			}
		}

		/// <summary>
		/// For every cached view, clears the binding source of each item binding aimed at its name
		/// and then the view's whole binding source, so a detached or disposed row stops following
		/// its old item.
		/// </summary>
		private void ClearItemBinding(RecyclerViewHolder viewHolder)
		{
			if (ItemBindingDescription != null)
				if (ItemBindingDescription.ItemBindings != null)
					if (ItemBindingDescription.ItemBindings.Count > 0)
						foreach (var val in viewHolder.Views)
						{
							foreach (var binding in ItemBindingDescription.ItemBindings)
							{
								if (val.Key == binding.TargetName)
								{
									val.Value.ClearBindingSource(binding.Property);
								}
							}

							val.Value.ClearBindingSource();
						}
		}

		/// <summary>
		/// Applies item bindings to a holder's named views. When the view context is an
		/// IItemViewModelBinder nothing is written here. Otherwise each visible target gets its
		/// value and binding source directly, and views whose type has a registered item binding
		/// adapter are gathered for one Attach call per view.
		/// </summary>
		private void BindItemsBinding(RecyclerViewHolder viewHolder, object item, int position)
		{
			if (AdapterOptions.ItemBindingDescription.ItemBindings != null)
				if (AdapterOptions.ItemBindingDescription.ItemBindings.Count > 0)
				{
					if (viewHolder.Selector != null)
					{
						if (!viewHolder.Views.ContainsKey("Selector"))
							viewHolder.Views.Add("Selector", viewHolder.Selector);
					}

					var itemBindingSupport = GetViewContext() as ISupportItemBinding;
					var itemViewModelBinder = GetViewContext() as IItemViewModelBinder;
					var bindingsByView = new Dictionary<object, List<BindingContext>>();

					foreach (var binding in AdapterOptions.ItemBindingDescription.ItemBindings)
					{
						// Unlike group bindings, a name that cannot be found is not cached, so the
						// search is repeated on each bind.
						if (!viewHolder.Views.ContainsKey(binding.TargetName))
						{
							var view = viewHolder.ItemView.FindName(binding.TargetName) as View;
							if (view != null && !viewHolder.Views.ContainsKey(binding.TargetName))
								viewHolder.Views.Add(binding.TargetName, view);
						}

						if (itemViewModelBinder == null && viewHolder.Views.ContainsKey(binding.TargetName))
						{
							var targetView = viewHolder.Views[binding.TargetName];
							if (targetView != null)
							{
								// Hidden views are skipped unless the binding drives IsVisible
								// itself, which lets a binding make a hidden view visible again.
								if (targetView.IsVisible() || binding.Property == BindableProperties.IsVisibleProperty)
								{
									GenerateTransitionName(targetView, position);

									object source = binding is ViewModelBindingContext ? ViewModel : item;

									var val = binding.GetEffectiveValue(source);
									targetView.SetPropertyValue(binding.Property, val);
									targetView.SetBindingSource(binding.Property, source);

									// The selector image also mirrors the bound value into its
									// IsSelectorVisible property.
									if (targetView == viewHolder.Selector)
										targetView.SetPropertyValue("IsSelectorVisible", val);

									if (itemBindingSupport != null)
									{
										var viewType = targetView.GetType();
										// Views already attached through an adapter are not
										// gathered again. For a view with several bindings on the
										// same property, the later binding replaces the earlier
										// one in its list.
										if (!ViewsWithBindingSource.Contains(targetView) && itemBindingSupport.ItemBindingAdapters.ContainsKey(viewType))
										{
											List<BindingContext> viewBindings;
											if (bindingsByView.ContainsKey(targetView))
											{
												viewBindings = bindingsByView[targetView];
												var existingBinding = viewBindings.FirstOrDefault(o => o.Property == binding.Property);
												if (existingBinding != null)
													viewBindings.Remove(existingBinding);
											}
											else
											{
												viewBindings = new List<BindingContext>();
												bindingsByView[targetView] = viewBindings;
											}
											viewBindings.Add(binding);
										}
									}
								}
							}
						}
					}

					// Only views whose adapter Attach returns true are remembered, so a refused
					// view is offered again on the next bind.
					if (itemViewModelBinder == null && itemBindingSupport != null)
					{
						foreach (var pair in bindingsByView)
						{
							if (itemBindingSupport.ItemBindingAdapters[pair.Key.GetType()].Attach(pair.Key, ViewModel, item, pair.Value))
								ViewsWithBindingSource.Add(pair.Key);
						}
					}
				}
		}

		/// <summary>
		/// Uses the control's group header layout when one is set; otherwise builds a LinearLayout
		/// holding a TextView with the platform Text1 id, so BindGroupHeader's Text1 lookup finds
		/// it.
		/// </summary>
		RecyclerViewHolder CreateGroupHeaderViewHolder(ViewGroup parent)
		{
			if (RecyclerView != null)
			{
				if (RecyclerView.GroupItemLayoutId > 0)
					return new RecyclerViewHolder(LayoutInflater.From(parent.Context).Inflate(RecyclerView.GroupItemLayoutId, parent, false));
			}

			var layout = new LinearLayout(Fragment.Activity);
			var textView = new TextView(Fragment.Activity) { Id = XResource.Id.Text1 };
			layout.AddView(textView);

			return new RecyclerViewHolder(layout);
		}

        public bool UseSimplifiedViewHolder { get; set; }

		/// <summary>
		/// The simplified holder is just the inflated item layout with no selector, swipe or
		/// editing layers; OnBindViewHolder also skips selection painting for it.
		/// </summary>
		protected virtual RecyclerViewHolder CreateItemViewHolder(ViewGroup parent, int viewType)
		{
			if (!UseSimplifiedViewHolder)
				return CreateItemViewHolder_Default(parent, viewType);

			View layout = null;
			layout = LayoutInflater.From(parent.Context).Inflate(RecyclerView.ItemLayoutId, parent, false);
			return new RecyclerViewHolder(layout) { ItemView = { Enabled = RecyclerView.Enabled }, ContentView = layout };
		}

		/// <summary>
		/// Builds the full item holder. Nesting is: selection placeholder, then the ripple layout
		/// holding the editing layer and the ripple inner layout, which holds the item view and the
		/// check image. Because the editing layer is added to the ripple FrameLayout before the
		/// inner layout, the item content draws above it until moved aside.
		/// </summary>
		protected virtual RecyclerViewHolder CreateItemViewHolder_Default(ViewGroup parent, int viewType)
		{
			var layout = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.recycler_view_selection_placeholder, parent, false) as FrameLayout;
			var rippleLayout = LayoutInflater.From(parent.Context).Inflate(RecyclerView.RipplePlaceHolderLayoutId, parent, false) as FrameLayout;
			var rippleInnerLayout = LayoutInflater.From(parent.Context).Inflate(RecyclerView.ItemPlaceHolderLayoutId, parent, false) as ViewGroup;
            // -2 is ViewGroup.LayoutParams.WrapContent, letting horizontal grid cells size to
            // their content.
            if (RecyclerView.Fragment is IGridViewFragment && RecyclerView.Orientation == LinearLayoutManager.Horizontal) //make item Width With AutoSize
            {
                rippleLayout.LayoutParameters.Width = -2;
                layout.LayoutParameters.Width = -2;
            }
			var viewHolder = new RecyclerViewHolder(layout);
			viewHolder.ItemView.Enabled = RecyclerView.Enabled;

			var recyclerViewFragment = this.Fragment as IRecyclerViewFragment;
			if (recyclerViewFragment != null)
			{
				var swipeTouchListener = recyclerViewFragment.InitializeSwipeTouchListener();
				swipeTouchListener.ViewHolder = viewHolder;
				swipeTouchListener.RecyclerView = RecyclerView;
				swipeTouchListener.Adapter = this;
				swipeTouchListener.RecyclerViewFragment = recyclerViewFragment;
				viewHolder.SwipeTouchListener = swipeTouchListener;
			}

			View innerView = null;
			if (RecyclerView.CellTemplateSelector != null && RecyclerView.CellTemplateSelector.CellTemplates != null)
			{
				// With a template selector the layout comes from cellTemplates, and view type 1
				// maps to index 0 even when the callback matched no template key.
				innerView = LayoutInflater.From(parent.Context).Inflate(cellTemplates[viewType - 1], parent, false);
			}
			if (innerView == null && RecyclerView.ItemLayoutId > 0)
			{
				innerView = LayoutInflater.From(parent.Context).Inflate(RecyclerView.ItemLayoutId, parent, false);
			}
			if (innerView != null)
			{
				var selectionView = innerView.FindViewById<CheckedTextView>(Resource.Id.SelectionView);
				if (selectionView != null)
					viewHolder.SelectionView = selectionView;
			}

			var leftMargin = 0;
			var rightMargin = 0;
			var topMargin = 0;
			var bottomMargin = 0;
			// The item view's own margins are saved here because they are reused below: left as
			// the selector's padding, top and bottom as padding for the edit-action and swipe
			// layers, and all four re-applied once the view is placed in its container.
			var marginLayoutParams = innerView.LayoutParameters as ViewGroup.MarginLayoutParams;
			if (marginLayoutParams != null)
			{
				leftMargin = marginLayoutParams.LeftMargin;
				rightMargin = marginLayoutParams.RightMargin;
				topMargin = marginLayoutParams.TopMargin;
				bottomMargin = marginLayoutParams.BottomMargin;
			}

			//Selector View
			ImageView imageView = null;
			if (rippleInnerLayout != null)
			{
				imageView = rippleInnerLayout.FindViewById<ImageView>(Resource.Id.check_view);
				if (imageView != null)
				{
					// The check drawable comes from SelectorSettings and is tinted with the
					// settings colour, or the theme accent colour, only when EnableColorFilter is
					// set; without SelectorSettings the image gets no drawable.
					var graphicsDrawable = RecyclerView.SelectorSettings != null ? this.RecyclerView.Context.GetCheckMarkDrawable(RecyclerView.SelectorSettings.IconId, RecyclerView.SelectorSettings.EnableColorFilter ? (AndroidColor?)(RecyclerView.SelectorSettings.Color ?? this.RecyclerView.Context.GetAccentColor()) : null) : null;
					imageView.SetImageDrawable(graphicsDrawable);

					imageView.SetScaleType(ImageView.ScaleType.Center);
					imageView.Visibility = ViewStates.Gone;
					bool isGridview = false;
					if (RecyclerView != null && RecyclerView.GetLayoutManager() != null && RecyclerView.GetLayoutManager() is GridLayoutManager)
					{
						isGridview = true;
					}
					// In lists the selector is hidden by a negative left margin equal to its
					// width, which places it just off the left edge. It starts on-screen (margin
					// 0) only in Multiple mode, or in MultipleModal while contextual mode is on.
					if (!isGridview)
					{
						imageView.SetPadding(leftMargin, 0, 0, 0);

						var innerMarginLayoutParams = imageView.LayoutParameters as ViewGroup.MarginLayoutParams;
						if (innerMarginLayoutParams != null)
						{
							if (RecyclerView.ChoiceMode == ChoiceMode.MultipleModal)
							{
								if (!ContextualMode)
								{
									innerMarginLayoutParams.LeftMargin = -innerMarginLayoutParams.Width;
								}
								else
								{
									innerMarginLayoutParams.LeftMargin = 0;
								}
							}
							else if (RecyclerView.ChoiceMode != ChoiceMode.Multiple)
								innerMarginLayoutParams.LeftMargin = -innerMarginLayoutParams.Width;
							else
								innerMarginLayoutParams.LeftMargin = 0;
						}
					}
					else
					{
						// In grids the selector is hidden with zero alpha instead, and on API 21
						// and later raised by elevation so it draws over the cell.
						imageView.Visibility = ViewStates.Gone;
						imageView.Alpha = 0f;
						if (this.Fragment.Activity.IsApiLevel21())
						{
							imageView.Elevation = 100f;
						}
						viewHolder.IsGridView = true;
					}
				}
			}

			View editingLayout = null;
			// An editing layer is built for non-grid fragments, or for grids that set a swipe
			// layout. The first matching source wins: an editing layout id, then generated
			// edit-action buttons, then the swipe layout.
			if (!(this.Fragment is IGridViewFragment) || (RecyclerView.ItemSwipeLayoutId > 0))
			{
				if (RecyclerView.ItemEditingLayoutId > 0)
				{
					editingLayout = LayoutInflater.From(parent.Context).Inflate(RecyclerView.ItemEditingLayoutId, parent, false);

					if (rippleLayout != null)
					{
						rippleLayout.AddView(editingLayout);
					}

					// The editing layer starts one parent width to the right, out of view.
					editingLayout.TranslationX = parent.Width;
				}
				else if (RecyclerView.EditActions != null && RecyclerView.EditActions.Count > 0)
				{
					var linearLayout = new LinearLayout(parent.Context) { LayoutParameters = new ViewGroup.MarginLayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.MatchParent), Orientation = Orientation.Horizontal };
					linearLayout.SetPadding(0, topMargin, 0, bottomMargin);
					var executeCommand = RecyclerView.GetPropertyValue(BindableProperties.EditActionCommandProperty) as ICommand;
					foreach (var action in RecyclerView.EditActions)
					{
						var subLayout = new LinearLayout(parent.Context) { LayoutParameters = new global::Android.Widget.LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.MatchParent), Orientation = Orientation.Vertical };
						var btn = new ActionButton(parent.Context) { LayoutParameters = new global::Android.Widget.LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.MatchParent), Text = action.Name, TransformationMethod = null, ViewHolder = viewHolder, RecyclerView = RecyclerView, EditAction = action };

						viewHolder.ActionButtons.Add(btn);

						btn.SetTextColor(AndroidColor.White);
						btn.SetBackgroundColor(action.Color);

						// When an edit-action command is set, the generated buttons start hidden.
						if (executeCommand != null)
						{
							btn.Visibility = ViewStates.Gone;
						}

						subLayout.AddView(btn);
						linearLayout.AddView(subLayout);
					}

					editingLayout = linearLayout;
					if (rippleLayout != null)
					{
						rippleLayout.AddView(editingLayout);
					}
					editingLayout.TranslationX = parent.Width;
				}
				else if (RecyclerView.ItemSwipeLayoutId > 0)
				{
					// The swipe layer starts invisible, and its horizontal position is fixed after
					// the item view's first layout by OnEditLayoutAligner.
					var gridLayout = new LinearLayout(parent.Context) { LayoutParameters = new ViewGroup.MarginLayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent), Orientation = Orientation.Horizontal };
					gridLayout.SetPadding(0, topMargin, 0, bottomMargin);

					var cellLayout = LayoutInflater.From(parent.Context).Inflate(RecyclerView.ItemSwipeLayoutId, gridLayout, false);

					gridLayout.AddView(cellLayout);
					editingLayout = gridLayout;
					editingLayout.Visibility = ViewStates.Invisible;

					if (rippleLayout != null)
					{
						rippleLayout.AddView(editingLayout);
					}

					var editLayoutAligner = new OnEditLayoutAligner { EditingView = editingLayout, ViewHolder = viewHolder };
					innerView.AddOnLayoutChangeListener(editLayoutAligner);
				}
			}

			// The touch listener is null when the fragment is not an IRecyclerViewFragment;
			// OnViewAttachedToWindow installs one later if it can.
			viewHolder.ItemView.SetOnTouchListener(viewHolder.SwipeTouchListener);

			if (rippleInnerLayout != null)
			{
				// Below API 21 grid selectors get no elevation, so the item view is inserted first
				// to keep the check image drawn on top of it.
				if ((this.Fragment is IGridViewFragment) && !(this.Fragment.Context.IsApiLevel21()))
				{
					rippleInnerLayout.AddView(innerView, 0);
				}
				else
					rippleInnerLayout.AddView(innerView);
			}

			// Read again after AddView because the container can substitute its own layout
			// parameters; the saved margins are then set on whichever object is current.
			marginLayoutParams = innerView.LayoutParameters as ViewGroup.MarginLayoutParams;
			if (marginLayoutParams != null)
				marginLayoutParams.SetMargins(leftMargin, topMargin, rightMargin, bottomMargin);

			if (rippleLayout != null)
			{
				rippleLayout.AddView(rippleInnerLayout);
			}
			if (layout != null)
			{
				layout.AddView(rippleLayout);
			}
			// The check image becomes the holder's Selector, and BindItemsBinding can later toggle
			// its IsSelectorVisible value.
			viewHolder.Selector = imageView;
			if (viewHolder.Selector != null)
			{
				viewHolder.Selector.SetPropertyValue("IsSelectorVisible", true);
			}

			viewHolder.ContentView = innerView;
			viewHolder.EditingView = editingLayout;

			if (this.Fragment is IGridFragment)
			{
				if (imageView != null)
				{
					imageView.BringToFront();
				}
			}

			return viewHolder;
		}

		/// <summary>
		/// Falls back to the library's progress layout and progress bar id when the control leaves
		/// either at 0; the bar is registered under ProgressBarViewName so bindings can find it.
		/// </summary>
		ProgressBarViewHolder CreateProgressBarViewHolder(ViewGroup parent)
		{
			int layoutId = 0;
			int progressbarId = 0;

			if (RecyclerView != null)
			{
				layoutId = RecyclerView.ProgressBarLayoutId;
				if (layoutId == 0)
					layoutId = Resource.Layout.listviewprogressbarlayout;

				progressbarId = RecyclerView.ProgressBarId;
				if (progressbarId == 0)
					progressbarId = Resource.Id.listViewProgressbar;
			}

			var layout = LayoutInflater.From(parent.Context).Inflate(layoutId, parent, false);
			var viewHolder = new ProgressBarViewHolder(layout) { ProgressBar = layout.FindViewById<ProgressBar>(progressbarId) };

			if (viewHolder.ProgressBar != null)
				if (!viewHolder.Views.ContainsKey(ProgressBarViewName))
					viewHolder.Views.Add(ProgressBarViewName, viewHolder.ProgressBar);

			return viewHolder;
		}

		/// <summary>
		/// The view-model PropertyChanged handler is removed on every call; everything else runs
		/// only when disposing.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (ViewModel != null)
				ViewModel.PropertyChanged -= OnViewModelPropertyChanged;

			base.Dispose(disposing);

			if (disposing)
			{
				ViewsWithBindingSource.Clear();

				foreach (RecyclerViewHolder viewHolder in ViewHolders)
				{
					var button = viewHolder.DetailButton;
					if (button != null)
						button.Click -= OnDetailButtonClick;

					ClearItemBinding(viewHolder);
					viewHolder.Dispose();
				}

				ViewHolders.Clear();

				foreach (RecyclerViewHolder viewHolder in CurrentViewHolders)
				{
					if (viewHolder.ItemView != null)
						viewHolder.ItemView.LongClick -= OnItemLongClick;
				}
				CurrentViewHolders.Clear();

				// These unsubscriptions must come before AdapterOptions is cleared, because
				// ViewModel is read through AdapterOptions.
				var dataChangeTracker = ViewModel as IDataChangeTracker;
				if (dataChangeTracker != null)
					dataChangeTracker.DataChanged -= OnViewModelDataChanged;

				var notifier = Items as INotifyCollectionChanged;
				if (notifier != null)
					notifier.CollectionChanged -= OnItemsCollectionChanged;

				var selectedItemsNotifier = SelectedItems as INotifyCollectionChanged;
				if (selectedItemsNotifier != null)
					selectedItemsNotifier.CollectionChanged -= OnSelectedItemsChanged;

				ActionMode = null;
				CheckAllMenuItem = null;
				// The Items setter also detaches the collection-changed handler.
				Items = null;

				if (ImageLoader != null)
				{
					ImageLoader.Dispose();
					ImageLoader = null;
				}

				if (AdapterOptions != null)
				{
					AdapterOptions.RecyclerView = null;
					AdapterOptions.CellTemplateSelector = null;
					AdapterOptions.DefaultItems = null;
					AdapterOptions.ImageLoaderSettings = null;
					AdapterOptions.ItemBindingDescription = null;
					AdapterOptions.ListViewModel = null;
				}
				// AdapterOptions is cleared before the selection properties, so their setters find
				// RecyclerView null: OnSelectedItemChanged returns at once, and
				// InvalidateSelectionState finds no attached holders to repaint.
				AdapterOptions = null;
				SelectedItem = null;
				SelectedItems = null;
				Fragment = null;
			}
		}

		/// <summary>
		/// On API 21 and later, names a view whose id appears in the fragment's shared element ids
		/// as "transition.{position}.{index of the id}"; position 5 and the second id give
		/// "transition.5.1". Navigate reads these names back when building shared elements.
		/// </summary>
		private void GenerateTransitionName(View view, int position)
		{
			if (Fragment != null)
				if (Fragment.Activity.IsApiLevel21())
				{
					var imageSourceFragment = Fragment as IFragment;
					if (imageSourceFragment != null)
					{
						var i = 0;
						foreach (var id in imageSourceFragment.SourceSharedElementIds)
						{
							if (view.Id == id)
							{
								view.TransitionName = string.Format("transition.{0}.{1}", position, i);
							}
							i++;
						}
					}
				}
		}

		/// <summary>
		/// Grouped lookups index the section and row directly. Ungrouped lookups return null for a
		/// negative or too-large row, and walk any non-list enumerable to the row.
		/// </summary>
		public object GetItemAt(Intersoft.Fensalix.IndexPath indexPath)
		{
			if (HasGroups)
				return GroupItems[indexPath.Section].Items[indexPath.Row];

			if (Items != null)
			{
				if (indexPath.Row < 0)
					return null;

				var items = Items as IList;
				if (items != null)
				{
					if (indexPath.Row >= items.Count)
						return null;

					return items[indexPath.Row];
				}

				return Items.OfType<object>().ElementAtOrDefault(indexPath.Row);
			}

			return null;
		}

		private int GetItemPosition(object itemToFind, bool isDeleting = false)
		{
			bool isFound = false;
			return GetItemPosition(out isFound, itemToFind, isDeleting);
		}

		/// <summary>
		/// Finds an item's layout position among attached holders only, so an off-screen item
		/// yields 0 with isFound false. A list argument matches the first of its elements found on
		/// screen, and a group item matches by title. Holders already pending delete that come
		/// earlier in attach order are subtracted: a match at layout position 4 after one such
		/// holder returns 3.
		/// </summary>
		private int GetItemPosition(out bool isFound, object itemToFind, bool isDeleting = false)
		{
			isFound = false;
			var position = 0;
			var offset = 0;
			if (itemToFind != null)
			{
				foreach (RecyclerViewHolder viewHolder in CurrentViewHolders)
				{
					var skip = true;
					if (viewHolder.PendingDelete)
						++offset;
					if (itemToFind is IList && !(itemToFind is IGroupItem))
					{
						foreach (var item in (itemToFind as IList))
						{
							if (viewHolder.Item == item)
							{
								// When deleting, the matched holder is marked so later searches in
								// the same removal batch allow for it.
								if (isDeleting)
									viewHolder.PendingDelete = true;
								position = viewHolder.LayoutPosition;
								isFound = true;
								skip = false;
								break;
							}
						}
						if (skip)
							continue;
						break;
					}
					if (itemToFind is IGroupItem)
					{
						var vh = viewHolder.Item as IGroupItem;
						var itemf = itemToFind as IGroupItem;
						if (vh == null || vh.Title != itemf.Title)
							continue;
						if (isDeleting)
							viewHolder.PendingDelete = true;
						position = viewHolder.LayoutPosition;
						isFound = true;
						break;
					}
					if (viewHolder.Item == itemToFind)
					{
						position = viewHolder.LayoutPosition;
						isFound = true;
						break;
					}
				}
			}

			// A position of 0 is returned as is, without subtracting the offset.
			return (position == 0) ? position : (position - offset);
		}

		/// <summary>
		/// Plain lists without grouping or a cell template selector return type 1 for every row
		/// before anything else is read.
		/// </summary>
		public override int GetItemViewType(int position)
		{
			var enableIncrementalLoading = false;
			var iRecyclerViewFragment = this.Fragment as IRecyclerViewFragment;
			ISupportIncrementalLoading settingsForIncrementalLoading = null;

			ViewTemplateSelector cellTemplateSelector = null;
			if (RecyclerView != null)
				cellTemplateSelector = RecyclerView.CellTemplateSelector;

			if (!EnableGrouping && !enableIncrementalLoading && cellTemplateSelector == null)
				return 1;

			if (iRecyclerViewFragment != null)
			{
				settingsForIncrementalLoading = this.ViewModel as ISupportIncrementalLoading;
				if (settingsForIncrementalLoading != null)
				{
					enableIncrementalLoading = settingsForIncrementalLoading.EnableIncrementalLoading;
				}
			}

			object item = this[position];

			// The last row becomes the progress row while incremental loading is on and more items
			// remain.
			if (enableIncrementalLoading && position == ItemCount - 1 && settingsForIncrementalLoading.HasMoreItems)
				return -1;

			if (item is IGroupItem)
				return 0;

			if (cellTemplateSelector != null)
				if (cellTemplateSelector.CellTemplates != null)
				{
					// The selector's callback picks a template key for the row; an unknown key
					// falls through to type 1.
					var callBack = ((Func<int, object, string>)cellTemplateSelector.CallBack).Invoke(position, item);
					if (cellTemplateSelector.CellTemplates.ContainsKey(callBack))
					{
						return cellTemplates.IndexOf(cellTemplateSelector.CellTemplates[callBack]) + 1;
					}
				}

			return 1;
		}

		/// <summary>
		/// Counts rows in sections 0 through section, inclusive, optionally including one header
		/// per section; -1 gives 0.
		/// </summary>
		private int GetItemsCountForSection(int section, bool includeHeader)
		{
			var itemCount = 0;

			for (int i = 0; i <= section; i++)
			{
				IGroupItem groupItem = GroupItems[i];
				if (groupItem != null)
					itemCount += groupItem.Items.Count + (includeHeader ? 1 : 0);
			}

			return itemCount;
		}

		/// <summary>
		/// Returns the section whose header-plus-items range contains the position; with groups of
		/// 2 and 3, positions 0–2 give 0 and 3–6 give 1. A position past the end also gives 0.
		/// </summary>
		private int GetSection(int position)
		{
			int sectionCount = 0;
			for (int i = 0; GroupItems != null && i < GroupItems.Count; i++)
			{
				var groupItem = GroupItems[i];
				sectionCount += groupItem.Items.Count + 1;
				if (position < sectionCount)
					return i;
			}

			return 0;
		}

		private object GetViewContext()
		{
			if (Fragment != null)
			{
				return Fragment;
			}

			return null;
		}

		/// <summary>
		/// Walks every created holder, not only attached ones, so recycled holders also lose their
		/// selector; a master fragment also hides the detail pane's overlay.
		/// </summary>
		internal void HideSelectors()
		{
			foreach (var viewHolder in ViewHolders)
			{
				viewHolder.HideSelector(true, 300);
			}

			var masterFragment = Fragment.ParentFragment as IMasterDetailFragment;
			if (masterFragment != null)
				if (masterFragment.MasterFragment == Fragment)
				{
					var detailFragmentCompat = masterFragment.DetailFragment as IFragmentCompat;
					if (detailFragmentCompat != null)
						detailFragmentCompat.HideOverlay();
				}
		}

		/// <summary>
		/// Search results take their items from the filtered source instead of ItemsSource. A
		/// missing selected index leaves the current one unchanged.
		/// </summary>
		internal void Initialize()
		{
			if (RecyclerView.IsSearchResult)
				InvalidateItemsFromSearchResult();
			else
				Items = RecyclerView.GetPropertyValue(BindableProperties.ItemsSourceProperty) as IEnumerable;

			var index = RecyclerView.GetPropertyValue(BindableProperties.SelectedIndexProperty);
			if (index != null)
				SelectedIndex = (int)index;

			SelectedItem = RecyclerView.GetPropertyValue(BindableProperties.SelectedItemProperty);
			SelectedItems = RecyclerView.GetPropertyValue(BindableProperties.SelectedItemsProperty) as IList;

			CurrentViewHolders.Clear();
			ViewHolders.Clear();
		}

		internal void InvalidateEmptyView()
		{
			var recyclerViewFragment = this.Fragment as IRecyclerViewFragment;
			if (recyclerViewFragment != null)
				recyclerViewFragment.InvalidateEmptyView();
		}

		internal void InvalidateItemsFromSearchResult()
		{
			var filteredSource = ViewModel as IFilteredSource;
			if (filteredSource != null)
			{
				Items = filteredSource.FilterItems;
			}
		}

		/// <summary>
		/// Applies a tap to the selection. With choice mode None, only a master fragment selects;
		/// headers never do. Single choice sets SelectedItem, and a tap on the selected item
		/// re-raises the change only when reselect is enabled. Multiple choice toggles membership:
		/// removing an item makes the last remaining one SelectedItem, while adding sets
		/// SelectedItem before appending it.
		/// </summary>
		private void InvalidateSelection(RecyclerViewHolder selectedViewHolder)
		{
			if (RecyclerView.ChoiceMode == ChoiceMode.None && !IsMasterFragment())
				return;

			if (selectedViewHolder.Item is IGroupItem)
				return;

			if (RecyclerView.ChoiceMode == ChoiceMode.Single || DefaultChoiceMode == ChoiceMode.Single)
			{
				if (SelectedItem != selectedViewHolder.Item)
				{
					SelectedItem = selectedViewHolder.Item;
					return;
				}
				if (RecyclerView.EnableReselect)
					OnSelectedItemChanged(SelectedItem);
				return;
			}

			if (SelectedItems != null)
			{
				if (SelectedItems.Contains(selectedViewHolder.Item))
				{
					SelectedItems.Remove(selectedViewHolder.Item);

					if (SelectedItems.Count > 0)
						SelectedItem = SelectedItems[SelectedItems.Count - 1];
				}
				else
				{
					SelectedItem = selectedViewHolder.Item;

					SelectedItems.Add(SelectedItem);
				}
			}
		}

		/// <summary>
		/// Repaints selection on every attached holder, first syncing the check-all state when in
		/// contextual mode; it does nothing while SelectAll is rebuilding the list.
		/// </summary>
		internal void InvalidateSelectionState()
		{
			if (IsChoiceModeChangedTemporarily)
				return;

			if (ContextualMode)
			{
				SynchronizeCheckAllState();
			}

			foreach (var viewHolder in CurrentViewHolders)
			{
				InvalidateSelectionState(viewHolder);
			}
		}

		/// <summary>
		/// Paints one holder. Single choice: a CardView content gets the selection colour or white,
		/// otherwise the selection view, a CheckedTextView display text, or the item background
		/// shows the state. Multiple choice: in contextual mode the selector image gets the checked
		/// state and the background is cleared; otherwise card contents go white and the same
		/// fallbacks apply.
		/// </summary>
		private void InvalidateSelectionState(RecyclerViewHolder viewHolder)
		{
			var recyclerViewFragment = Fragment as IRecyclerViewFragment;
			if (recyclerViewFragment != null)
				if (recyclerViewFragment.DisableSelectionState)
					return;

			if (RecyclerView.ChoiceMode == ChoiceMode.Single || DefaultChoiceMode == ChoiceMode.Single)
			{
				var itemSelected = SelectedItem == viewHolder.Item;

				var contentViewHolderPerformed = false;
				if (viewHolder.ContentView != null)
				{
					var cardView = viewHolder.ContentView as CardView;
					if (cardView != null)
					{
						contentViewHolderPerformed = true;
						if (itemSelected)
						{
							AndroidColor color = this.RecyclerView.Context.GetSelectionBackground();
							cardView.SetCardBackgroundColor((int)color);
						}
						else
						{
							cardView.SetCardBackgroundColor((int)AndroidColor.White);
						}
					}
				}

				if (contentViewHolderPerformed) return;
				if (viewHolder.SelectionView != null)
					viewHolder.SelectionView.Checked = itemSelected;
				else if (viewHolder.DisplayTextView is CheckedTextView)
					(viewHolder.DisplayTextView as CheckedTextView).Checked = itemSelected;
				else
					viewHolder.ItemView.SetBackground(itemSelected ? new ColorDrawable(RecyclerView.Context.GetSelectionBackground()) : new ColorDrawable(AndroidColor.Transparent));
			}
			else if (RecyclerView.ChoiceMode == ChoiceMode.Multiple || RecyclerView.ChoiceMode == ChoiceMode.MultipleModal)
			{
				if (SelectedItems != null)
				{
					var itemSelected = SelectedItems.IndexOf(viewHolder.Item) >= 0;

					var checkBoxPerformed = viewHolder.Selector != null;
					if ((ContextualMode) && checkBoxPerformed)
					{
						// The checked state attribute lets a state-list check drawable switch
						// image; an empty array shows the unchecked image.
						viewHolder.Selector.SetImageState(itemSelected ? new int[] { global::Android.Resource.Attribute.StateChecked } : new int[] { }, true);
						viewHolder.ItemView.SetBackground(new ColorDrawable(AndroidColor.Transparent));
					}
					else
					{
						var contentViewHolderPerformed = false;
						if (viewHolder.ContentView != null)
						{
							var cardView = viewHolder.ContentView as CardView;
							if (cardView != null)
							{
								contentViewHolderPerformed = true;
								cardView.SetCardBackgroundColor((int)AndroidColor.White);
							}
						}
						if (contentViewHolderPerformed) return;
						if (viewHolder.SelectionView != null)
							viewHolder.SelectionView.Checked = itemSelected;
						else if (viewHolder.DisplayTextView is CheckedTextView)
							(viewHolder.DisplayTextView as CheckedTextView).Checked = itemSelected;
						else
							viewHolder.ItemView.SetBackground(itemSelected ? new ColorDrawable(RecyclerView.Context.GetSelectionBackground()) : new ColorDrawable(AndroidColor.Transparent));
					}
				}
			}
		}

		/// <summary>
		/// Recomputes transition names from current layout positions, used after a removal shifts
		/// rows.
		/// </summary>
		private void InvalidateTransitionName()
		{
			foreach (var viewHolder in CurrentViewHolders)
			{
				foreach (var val in viewHolder.Views)
				{
					GenerateTransitionName(val.Value, viewHolder.LayoutPosition);
				}
			}
		}

		private bool IsBatchUpdating()
		{
			return RecyclerView.GetPropertyValue<bool>(BindableProperties.IsBatchUpdatingProperty);
		}

		private bool IsCacheDetailViewModel()
		{
			var master = this.Fragment.ParentFragment as IMasterDetailFragment;

			if (master != null)
				if (master.CacheDetailViewModel)
					return true;
			return false;
		}

		private bool IsMasterFragment()
		{
			var master = Fragment.ParentFragment as IMasterDetailFragment;

			if (master != null)
				if (master.MasterFragment == Fragment)
					return true;

			return false;
		}

		/// <summary>
		/// True when any attached row's content is moved left of its resting place, as happens when
		/// a row slides aside to show its editing layer; clicks and plain navigation are ignored
		/// then.
		/// </summary>
		internal bool IsSelectorShown()
		{
			foreach (var viewHolder in CurrentViewHolders)
			{
				if (viewHolder.ContentView != null)
					if (viewHolder.ContentView.TranslationX < 0)
						return true;
			}

			return false;
		}

		private void LoadImageAsync(ImageView imageView, object item)
		{
			var source = item.GetPropertyPathValue(AdapterOptions.ItemBindingDescription.ImageMemberPath);
			LoadImageAsync(imageView, item, source);
		}

		/// <summary>
		/// Copies caching and animation options from the control's ImageLoaderSettings into fresh
		/// settings, adds the item's modified date when a member path is given, and passes the
		/// placeholder to the loader.
		/// </summary>
		public void LoadImageAsync(ImageView imageView, object item, object imageSource)
		{
			string placeholderPath = AdapterOptions.ItemBindingDescription.ImagePlaceholder;

			var imageSettings = new ImageLoaderSettings();
			if (RecyclerView.ImageLoaderSettings != null)
			{
				imageSettings.AnimateOnLoad = RecyclerView.ImageLoaderSettings.AnimateOnLoad;
				imageSettings.CacheExpirationPolicy = RecyclerView.ImageLoaderSettings.CacheExpirationPolicy;
				imageSettings.CacheToDisk = RecyclerView.ImageLoaderSettings.CacheToDisk;
				imageSettings.CacheToMemory = RecyclerView.ImageLoaderSettings.CacheToMemory;
			}
			if (!string.IsNullOrEmpty(AdapterOptions.ItemBindingDescription.ImageModifiedDateMemberPath))
				imageSettings.ModifiedDate = item.GetPropertyPathValue(AdapterOptions.ItemBindingDescription.ImageModifiedDateMemberPath) as DateTime?;

			ImageLoader.LoadAsync(imageView, imageSource, placeholderPath, imageSettings);
		}

		/// <summary>
		/// Navigates only for OnlyWithTarget interaction outside contextual mode, and only when the
		/// item is on an attached holder showing its content; force skips the moved-aside check.
		/// </summary>
		private void Navigate(object item, bool force = false)
		{
			if (!IsSelectorShown() || force)
			{
				var interaction = RecyclerView.InteractionMode;
				if (!this.ContextualMode && interaction == ListViewInteraction.OnlyWithTarget)
				{
					RecyclerViewHolder selectedViewHolder = null;
					foreach (var viewHolder in CurrentViewHolders)
					{
						if (viewHolder.Item == item)
						{
							if (viewHolder.State == RecyclerViewHolder.ContentState.ContentView)
							{
								selectedViewHolder = viewHolder;
								break;
							}
						}
					}
					if (selectedViewHolder != null)
					{
						Navigate(selectedViewHolder);
					}
				}
			}
		}

		private void Navigate(RecyclerViewHolder viewHolder)
		{
			Navigate(viewHolder, viewHolder.Item);
		}

		/// <summary>
		/// Resolves a navigation target and decorates it with platform flags. A target from the
		/// item's navigate member path is used as is; the control's detail target is cloned before
		/// the item is set as its data, so the shared target is not changed. The selected command
		/// or a NavigationItem command runs afterwards whether or not a target was found.
		/// </summary>
		private void Navigate(RecyclerViewHolder viewHolder, object item)
		{
			bool isMasterDetail = false;
			bool isLeftRightFragment = false;
			bool isActivity = false;

			if (this.Fragment.ParentFragment != null)
			{
				isMasterDetail = this.Fragment.ParentFragment is IMasterDetailFragment; 
				isActivity = true;
			}
			else
			{
				var drawerActivity = this.Fragment.Activity as IDrawerActivity;
				if (drawerActivity != null)
				{
					isLeftRightFragment = drawerActivity.LeftFragment == this.Fragment || drawerActivity.RightFragment == this.Fragment;
				}

				if (this.Fragment.Activity is IFragmentActivity)
				{
					isActivity = true;
				}
			}

			NavigationTarget target = null;
			var setParameterNavigationData = false;

			ItemBindingDescription itemBindingDescription = RecyclerView.GetPropertyValue<ItemBindingDescription>(BindableProperties.ItemTemplateBindingProperty);

			if (itemBindingDescription != null && !string.IsNullOrEmpty(itemBindingDescription.NavigateMemberPath))
			{
				target = item.GetPropertyPathValue<NavigationTarget>(itemBindingDescription.NavigateMemberPath);
			}

			if (target == null)
			{
				target = RecyclerView.GetPropertyValue<NavigationTarget>(BindableProperties.DetailNavigationTargetProperty);
				setParameterNavigationData = true;
			}

			if (target != null)
			{
				if (setParameterNavigationData)
				{
					target = target.Clone();
					target.Parameter.Data = item;
				}

				if (target.Parameter.NavigationTargetKind == NavigationTargetKind.NavigateSelf)
					target.Parameter.AddPlatformFlag(Constants.SelfNavigationFlag, true);

				if (isLeftRightFragment)
				{
					target.Parameter.AddPlatformFlag(Constants.DrawerNavigationFLag, true);
					target.Parameter.AddPlatformFlag(Constants.ClearNavigationStackFlag, true);
					target.Parameter.AddPlatformFlag(Constants.DoNotAddToNavigationStackFlag, true);
				}
				else if (isMasterDetail && target.Parameter.NavigationTargetKind != NavigationTargetKind.NavigateSelf)
				{
					target.Parameter.AddPlatformFlag(Constants.DoNotAddToNavigationStackFlag, true);
				}

				// The fragment-navigation flag is set only when the target resolves to an Activity
				// type and not to a Fragment type.
				if (isActivity)
				{
					if (ViewContextManager.ResolveViewContextType(target, typeof(Fragment), false) != null)
						isActivity = false;
					if (isActivity && ViewContextManager.ResolveViewContextType(target, typeof(global::Android.App.Activity), false) == null)
						isActivity = false;

					if (isActivity)
						target.Parameter.AddPlatformFlag(Constants.FragmentNavigationFlag, true);

					if (isMasterDetail)
					{
						target.Parameter.AddPlatformFlag(Constants.MasterDetailNavigationFlag, true);
						target.Parameter.AddPlatformFlag(Constants.MasterDetailNavigationFlagV7, true);
					}

					var sharedElements = new Dictionary<View, string>();
					if (this.Fragment.Activity.IsApiLevel21() && viewHolder != null)
					{
						var imageSourceFragment = this.Fragment as IFragment;
						if (imageSourceFragment != null)
							foreach (var id in imageSourceFragment.SourceSharedElementIds)
							{
								// A missing id gives the default pair whose Value is null, so the
								// null check covers it.
								var viewItem = viewHolder.Views.FirstOrDefault(o => o.Value.Id == id);
								var view = viewItem.Value;
								if (view != null)
								{
									sharedElements.Add(view, view.TransitionName);
								}
							}

						if (sharedElements.Count > 0)
						{
							target.Parameter.AddPlatformFlag(Constants.SharedElementsFlag, sharedElements);
							target.Parameter.AddPlatformFlag(Constants.ItemPositionFlag, viewHolder.AdapterPosition);
						}
					}
				}

				var nav = ViewModel as INavigable;
				if (nav != null)
					nav.NavigationService.Navigate(target);
			}

			ICommand command = RecyclerView.GetPropertyValue<ICommand>(BindableProperties.SelectedCommandProperty);
			if (command != null)
			{
				if (command.CanExecute(item))
					command.Execute(item);
			}
			else if (item is NavigationItem)
			{
				var navigationItem = item as NavigationItem;
				if (navigationItem.Command != null && navigationItem.Command.CanExecute(item))
				{
					navigationItem.Command.Execute(item);
				}
			}
		}

		/// <summary>
		/// Refreshes the row showing an item. A row in an edit action only records the change for
		/// later; a resting row that is not being swiped is refreshed on the UI thread with
		/// IsNotifyReset held until the next bind; a row in any other state is left alone. An item
		/// with no attached row is refreshed straight away; exceptions are ignored.
		/// </summary>
		private void NotifyItemChanged(object item, int position)
		{
			try
			{
				var viewHolder = CurrentViewHolders.FirstOrDefault(o => o.Item == item);
				if (viewHolder != null)
				{
					if (viewHolder.IsEditAction)
					{
						viewHolder.HasDataChangedDuringEditAction = true;
						viewHolder.DataChangedPosition = position;
					}
					else if (viewHolder.State == RecyclerViewHolder.ContentState.ContentView && viewHolder.SwipeTouchListener != null && !viewHolder.SwipeTouchListener.IsSwiping)
					{
						IsNotifyReset = true;
						ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
						{
							try
							{
								this.NotifyItemChanged(position);
							}
							catch
							{ }
						});
					}
				}
				else
				{
					base.NotifyItemChanged(position);
				}
			}
			catch
			{
			}
		}

		private void NotifyRemoveItem(int position)
		{
			HasRemovedItem = true;
			base.NotifyItemRemoved(position);
		}

		/// <summary>
		/// Binding comes first; selection painting then applies to all but simplified holders.
		/// </summary>
		public override void OnBindViewHolder(global::Android.Support.V7.Widget.RecyclerView.ViewHolder viewHolder, int position)
		{
			var recyclerViewHolder = viewHolder as RecyclerViewHolder;
			if (recyclerViewHolder == null)
				return;

			OnBindViewHolder(recyclerViewHolder, position);

			if (UseSimplifiedViewHolder)
				return;

			InvalidateSelectionState(recyclerViewHolder);
		}

		private void OnBindViewHolder(RecyclerViewHolder viewHolder, int position)
		{
            var iRecyclerViewFragment = this.Fragment as IRecyclerViewFragment;

            // A rebound holder now shows a live item, so a pending-delete mark from an earlier
            // removal is dropped.
            viewHolder.PendingDelete = false;

			var item = this[position];

            int viewType = this.GetItemViewType(position);
            viewHolder.Item = item;
            viewHolder.ItemView.Tag = viewHolder;

            var argsHandled = false;
            // The fragment gets the first chance to bind; setting Handled skips the default header
            // or item binding.
            if (iRecyclerViewFragment != null)
            {
                var onBindViewHolderEventArgs = new OnBindViewHolderEventArgs(viewHolder, viewType);
                iRecyclerViewFragment.OnBindViewHolder(onBindViewHolderEventArgs);
                argsHandled = onBindViewHolderEventArgs.Handled;
            }

			if (!argsHandled)
			{
				if (viewType == 0)
					BindGroupHeader(viewHolder, item, position);
				else
					BindItem(viewHolder, item, position);
			}

			// Ends the window opened by a posted item-change refresh, allowing ResetEditing to run
			// again.
			IsNotifyReset = false;
		}

		/// <summary>
		/// The view type picks the holder kind; every holder is recorded in ViewHolders and
		/// reported to the fragment.
		/// </summary>
		public override global::Android.Support.V7.Widget.RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
		{
			global::Android.Support.V7.Widget.RecyclerView.ViewHolder viewHolder;
			if (viewType == -1) //ProgressBar
				viewHolder = CreateProgressBarViewHolder(parent);
			else if (viewType == 0) //GroupHeader
				viewHolder = CreateGroupHeaderViewHolder(parent);
			else
				viewHolder = CreateItemViewHolder(parent, viewType);

			if (viewHolder != null)
				this.ViewHolders.Add(viewHolder as RecyclerViewHolder);

			var recyclerViewFragment = this.Fragment as IRecyclerViewFragment;
			if (recyclerViewFragment != null)
				recyclerViewFragment.OnViewHolderCreated(viewHolder as RecyclerViewHolder);

			return viewHolder;
		}

		/// <summary>
		/// The item comes from the button's Tag wrapper and is null when no wrapper is set; the
		/// control's command runs only if it can execute for that item.
		/// </summary>
		void OnDetailButtonClick(object sender, EventArgs e)
		{
			var detailButton = sender as ImageButton;
			if (detailButton != null)
			{
				object item = null;

				var itemWrapper = detailButton.Tag as ObjectWrapper;
				if (itemWrapper != null)
					item = itemWrapper.Object;

				var command = RecyclerView.GetPropertyValue(BindableProperties.CommandProperty) as ICommand;
				if (command != null)
				{
					if (command.CanExecute(item))
						command.Execute(item);
				}
			}
		}

		/// <summary>
		/// A change from the check-all menu selects every item or clears the selection; a change
		/// made by SynchronizeCheckAllState only swaps the menu icon.
		/// </summary>
		private void OnIsAllCheckedChanged(bool oldValue, bool newValue)
		{
			if (RecyclerView != null)
				if (!IsSynchronizingIsAllItemChecked)
				{
					if (newValue)
						SelectAll();
					else
					{
						if (SelectedItems != null)
						{
							SelectedItems.Clear();
							SelectedItem = null;
						}
						InvalidateSelectionState();
					}
				}

			if (CheckAllMenuItem != null)
				CheckAllMenuItem.SetIcon(newValue ? CheckedIcon : UncheckedIcon);
		}

        /// <summary>
        /// Handles a row tap. A tap that directly follows the long press which enabled contextual
        /// mode is swallowed. In contextual mode or Default interaction the tap only changes
        /// selection. OnlyWithTarget navigates, but a master fragment navigates here only for the
        /// first auto-selected item, since later selections navigate through OnSelectedItemChanged.
        /// </summary>
        internal void OnItemClick(object sender, EventArgs e)
        {
            if (IsCurrentViewHolderSwiping)
            {
                IsCurrentViewHolderSwiping = false;
                return;
            }

            var viewHolder = ((View)sender).Tag as RecyclerViewHolder;
            if (viewHolder == null)
                return;

            if (viewHolder.State == RecyclerViewHolder.ContentState.ContentView && !IsSelectorShown())
            {
                var interaction = RecyclerView.InteractionMode;
                if (ContextualMode || interaction == ListViewInteraction.Default)
                {
                    InvalidateSelection(viewHolder);
                    return;
                }
                if (!(ContextualMode || interaction != ListViewInteraction.OnlyWithTarget))
                {
                    var oldSelectedItem = SelectedItem;
                    if (DefaultChoiceMode == ChoiceMode.Single)
                    {
                        InvalidateSelection(viewHolder);
                        var isManualSelection = false;
                        var navigationItem = viewHolder.Item as NavigationItem;
                        if (navigationItem != null)
                            if (navigationItem.Target != null)
                                if (navigationItem.Target.Parameter != null)
                                    isManualSelection = navigationItem.Target.Parameter.NavigationMode == NavigationMode.Manual;

                        // In single choice, tapping the same item again does nothing unless its
                        // navigation mode is Manual, the choice mode is None or the list enables reselect.
                        if (!isManualSelection)
                            if (oldSelectedItem == SelectedItem)
                                if (RecyclerView.ChoiceMode != ChoiceMode.None && !RecyclerView.EnableReselect)
                                    return; // reselect call
                    }
                    if (IsMasterFragment())
                    {
                        if (!RecyclerView.AutoSelectFirstItem)
                            return;
                        if (IsAlreadySelectedFirstItem)
                            return;
                    }
                    Navigate(viewHolder);
                }
            }
        }

		/// <summary>
		/// Enters contextual mode, from a long-pressed holder or with none. A holder that is
		/// editing or mid-swipe is ignored. In Default mode the list shows selectors inline, marks
		/// the control as editing and selects the pressed item. Other modes start a platform action
		/// mode with a ContextualListActionDelegate instead.
		/// </summary>
		public void EnableContextualMode(RecyclerViewHolder viewHolder = null)
		{
			if (viewHolder != null)
			{
				if (viewHolder.State == RecyclerViewHolder.ContentState.EditingView)
					return;

				if (viewHolder.SwipeTouchListener != null)
					if (viewHolder.SwipeTouchListener.IsSwiping)
						return;
			}

			if (ContextualMode)
				return;

			if (RecyclerView.ContextualToolbarSettings.Mode == global::Intersoft.Fensalix.Android.v7.ContextualMode.Default)
			{
				// A long press counts only in MultipleModal and not on a group header; with any
				// row moved aside, nothing happens.
				if (IsSelectorShown() || viewHolder != null && RecyclerView.ChoiceMode != ChoiceMode.MultipleModal || viewHolder != null && viewHolder.Item is IGroupItem)
					return;

				if (viewHolder != null)
					IsCurrentViewHolderSwiping = true;

				RecyclerView.SetPropertyValue(BindableProperties.IsEditingProperty, true);

				ContextualMode = true;
				InvalidateSelectionState();

				if (viewHolder != null)
					if (!SelectedItems.Contains(viewHolder.Item))
					{
						SelectedItems.Add(viewHolder.Item);
					}

				var fragment = this.Fragment as IFragmentCompat;
				if (fragment != null)
					fragment.ShowContextualOptionsMenu(false);

				ShowSelectors();
				return;
			}

			if (IsSelectorShown() || viewHolder != null && RecyclerView.ChoiceMode != ChoiceMode.MultipleModal || viewHolder != null && viewHolder.Item is IGroupItem)
				return;

			IsCurrentViewHolderSwiping = true;

			if (viewHolder != null)
				SelectedItems.Add(viewHolder.Item);

			ContextualMode = true;

			this.Fragment.Activity.StartActionMode(new ContextualListActionDelegate(this.Fragment as IViewContext, this.AdapterOptions.RecyclerView.ContextualToolbarSettings, this.AdapterOptions.RecyclerView));
		}

        /// <summary>
        /// The sender is null when called from PostInitialize, which enters contextual mode without
        /// selecting any row.
        /// </summary>
        private void OnItemLongClick(object sender, View.LongClickEventArgs e)
        {
            RecyclerViewHolder viewHolder = null;
            if (sender != null)
                viewHolder = ((View)sender).Tag as RecyclerViewHolder;

            EnableContextualMode(viewHolder);
        }

		/// <summary>
		/// Turns item collection changes into single-row notifications; only the first added or
		/// removed item is used. Grouped adds search the flattened rows for the new item's
		/// position, and grouped removes use GetItemPosition with deletion marking. Reset rebuilds
		/// everything.
		/// </summary>
		private void OnItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			InvalidateEmptyView();
			UpdateIndexPath();

			switch (e.Action)
			{
				case NotifyCollectionChangedAction.Add:
					{
						int position = e.NewStartingIndex;
						if (HasGroups)
						{
							var items = (e.NewItems.SyncRoot as IList);
							if (items != null)
								for (int i = 0; i < this.ItemCount; i++)
								{
									if (this[i] == items[0])
									{
										position = i;
										break;
									}
								}
						}
						// During a batch update the notification is queued with the position
						// computed now and replayed by BatchUpdate.
						if (IsBatchUpdating())
							PendingEvents.Add(new PendingEvent(PendingEvent.PendingEventType.Add, e.NewItems[0], position));
						else
							NotifyItemInserted(position);
					}
					break;
				case NotifyCollectionChangedAction.Remove:
					{
						var position = e.OldStartingIndex;
						if (HasGroups)
							position = GetItemPosition((e.OldItems.SyncRoot as IList), true);
						if (IsBatchUpdating())
							PendingEvents.Add(new PendingEvent(PendingEvent.PendingEventType.Delete, e.OldItems[0], position));
						else
							NotifyRemoveItem(position);
					}
					break;
				case NotifyCollectionChangedAction.Reset:
					NotifyDataChanged();
					break;
			}
		}

		/// <summary>
		/// Writes the index back to the control and resolves the item at it, or null when out of
		/// range. The SelectedItem setter calls back into SelectedIndex, and both setters stop on
		/// equal values. With the same item at indices 0 and 2, selecting index 2 ends at index 0,
		/// because the item's first match is 0.
		/// </summary>
		private void OnSelectedIndegalmeZad(int selectedIndex)
		{
			var listView = RecyclerView;
			listView.SetPropertyValue(BindableProperties.SelectedIndexProperty, selectedIndex);
			if (selectedIndex >= 0 && Items != null && selectedIndex < Items.OfType<object>().Count())
				SelectedItem = Items.OfType<object>().ElementAt(selectedIndex);
			else
				SelectedItem = null;

			InvalidateSelectionState();
		}

		/// <summary>
		/// Writes the item back to the control, updates the index and repaints. In a master
		/// fragment outside contextual mode, a cached detail view model gets a Back-mode Navigated
		/// call carrying the master list's selected item; otherwise a non-null item is navigated to
		/// and a null item shows the empty detail.
		/// </summary>
		private void OnSelectedItemChanged(object selectedItem)
		{
			if (RecyclerView == null)
				return;

			RecyclerView.SetPropertyValue(BindableProperties.SelectedItemProperty, selectedItem);

			if (Items != null)
				SelectedIndex = Items.OfType<object>().IndexOf(selectedItem);
			InvalidateSelectionState();
			var fragmentCompat = this.Fragment as IFragmentCompat;
			if (fragmentCompat != null && !fragmentCompat.IsDestroyingView && IsMasterFragment() && !ContextualMode)
			{
				var master = this.Fragment.ParentFragment as IMasterDetailFragment;

				if (master != null && IsCacheDetailViewModel() && master.DetailFragment != null && master.MasterFragment != null)
				{
					var viewModelBase = ((ISupportViewModel)master.DetailFragment).ViewModel as ViewModelBase;
					var lvModel = ((ISupportViewModel)master.MasterFragment).ViewModel as IListViewModel;
					if (viewModelBase == null)
						return;

					var nav = new NavigatedParameter();
					if (lvModel != null)
					{
						nav.NavigationMode = NavigationMode.Back;
						nav.Sender = lvModel;
						if (lvModel.SelectedItem != null)
						{
							nav.Data = lvModel.SelectedItem;
						}
					}
					viewModelBase.Navigated(nav);
					return;
				}
				if (selectedItem != null)
				{
					Navigate(selectedItem, true);
					return;
				}
				var masterFragmentCompat = this.Fragment.ParentFragment as IMasterDetailFragmentCompat;
				if (masterFragmentCompat != null)
				{
					masterFragmentCompat.NavigateEmptyDetail();
				}
			}
		}

		/// <summary>
		/// Detaches swipe listeners and forgets created holders before a full refresh; holders
		/// rejoin ViewHolders when they attach again.
		/// </summary>
		protected void NotifyDataChanged()
		{
			if (ViewHolders.Any())
			{
				foreach (var viewHolder in ViewHolders)
				{
					viewHolder.ClearSwipeListener();
				}
				ViewHolders.Clear();
			}

			base.NotifyDataSetChanged();
		}

		/// <summary>
		/// A selected item no longer found in Items is cleared before repainting.
		/// </summary>
		private void OnSelectedItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			int position = Items.OfType<object>().IndexOf(SelectedItem);
			if (position < 0)
				SelectedItem = null;
			InvalidateSelectionState();
		}

		/// <summary>
		/// Registers the holder as attached and subscribes its long press, which detach undoes.
		/// Detach cleared its binding sources, so bindings on visible views get their source back
		/// here from the item now at the holder's position.
		/// </summary>
		public override void OnViewAttachedToWindow(JavaObject holder)
		{
			var viewHolder = holder as RecyclerViewHolder;
			if (!CurrentViewHolders.Contains(viewHolder))
				CurrentViewHolders.Add(viewHolder);

			if (viewHolder != null)
			{
				viewHolder.ItemView.LongClick += OnItemLongClick;

				try
				{
					if (ItemBindingDescription != null)
						if (ItemBindingDescription.ItemBindings != null)
							foreach (var binding in ItemBindingDescription.ItemBindings)
							{
								if (viewHolder.Views.ContainsKey(binding.TargetName))
								{
									var targetView = viewHolder.Views[binding.TargetName];
									if (targetView != null)
									{
										if (targetView.IsVisible() || binding.Property == BindableProperties.IsVisibleProperty)
										{
											if (!targetView.HasBindingSource())
											{
												object item = this[viewHolder.Position];
												object source = binding is ViewModelBindingContext ? ViewModel : item;

												targetView.SetBindingSource(binding.Property, source);
											}
										}
									}
								}
							}
				}
				catch
				{ }

				var recyclerViewFragment = this.Fragment as IRecyclerViewFragment;
				// Holders created without an IRecyclerViewFragment host get their swipe listener
				// on first attach.
				if (viewHolder.SwipeTouchListener == null && recyclerViewFragment != null)
				{
					var swipeTouchListener = recyclerViewFragment.InitializeSwipeTouchListener();
					swipeTouchListener.ViewHolder = viewHolder;
					swipeTouchListener.RecyclerView = RecyclerView;
					swipeTouchListener.Adapter = this;
					swipeTouchListener.RecyclerViewFragment = recyclerViewFragment;
					viewHolder.SwipeTouchListener = swipeTouchListener;

					viewHolder.ItemView.SetOnTouchListener(viewHolder.SwipeTouchListener);
					viewHolder.ItemView.Tag = viewHolder;
				}
				if (!ViewHolders.Contains(viewHolder))
					ViewHolders.Add(viewHolder);
			}

			// A ResetEditing deferred during a posted refresh is retried on the UI thread, with a
			// delay value of 10.
			if (IsResetEditingPending)
				ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
				{
					ResetEditing();
					IsResetEditingPending = false;
				}, 10);

			base.OnViewAttachedToWindow(holder);
		}

		/// <summary>
		/// Leaving the window drops the holder from the attached list and clears its binding
		/// sources, so an off-screen row stops reacting to its item.
		/// </summary>
		public override void OnViewDetachedFromWindow(JavaObject holder)
		{
			var viewHolder = holder as RecyclerViewHolder;
			CurrentViewHolders.Remove(viewHolder);

			if (viewHolder != null)
			{
				ClearItemBinding(viewHolder);
				viewHolder.ItemView.LongClick -= OnItemLongClick;
			}

			// After a removal the remaining attached rows get new transition names once.
			if (this.HasRemovedItem)
			{
				InvalidateTransitionName();
				this.HasRemovedItem = false;
			}

			base.OnViewDetachedFromWindow(holder);
		}

		/// <summary>
		/// Refreshes the row of a changed item only when that item is on an attached row.
		/// </summary>
		private void OnViewModelDataChanged(object sender, DataChangedEventArgs e)
		{
			if (Items != null)
			{
				bool isFound;
				var position = GetItemPosition(out isFound, e.Item);
				if (isFound)
				{
                    NotifyItemChanged(e.Item, position);
				}
			}
		}

		/// <summary>
		/// Reacts to view-model properties: ReloadDataSource and FilterItems rebuild the list.
		/// GroupItems replaces the cached groups and, when the group count changed, removes each
		/// old group whose title no longer exists and then queues or posts a change at the same
		/// position. Exceptions are rethrown unless the message is empty or contains "handle must
		/// be valid", in any letter case.
		/// </summary>
		private void OnViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			var isDisposed = false;
			var fragmentBase = this.Fragment as FragmentBase;
			if (fragmentBase != null)
				isDisposed = fragmentBase.IsDisposed;
			if (isDisposed)
				return;

			try
			{
				if (e.PropertyName == "ReloadDataSource")
				{
					NotifyDataChanged();
				}
				else if (e.PropertyName == "GroupItems")
				{
					var groupedSource = this.AdapterOptions.ListViewModel as IGroupedSource;
					if (groupedSource == null)
						return;
					var groupItems = groupedSource.GroupItems;
					if (groupItems == null)
						return;

					var oldValue = this.groupItems;
					this.groupItems = groupItems.OfType<IGroupItem>().ToList();
					UpdateIndexPath();

					// The first load, or a change that keeps the group count, ends here with no
					// row notifications.
					if (oldValue == null || oldValue.Count == this.groupItems.Count)
						return;

					var removeItems = new List<IGroupItem>();
					foreach (var o in oldValue)
					{
						var remove = true;
						foreach (var n in this.groupItems)
						{
							if (o.Title == n.Title)
								remove = false;
						}
						if (remove)
							removeItems.Add(o);
					}
					foreach (var r in removeItems)
					{
						var position = GetItemPosition(r, true);
						if (IsBatchUpdating())
							PendingEvents.Add(new PendingEvent(PendingEvent.PendingEventType.Delete, r, position));
						else
						{
							NotifyRemoveItem(position);
						}
						if (IsBatchUpdating())
							PendingEvents.Add(new PendingEvent(PendingEvent.PendingEventType.Change, r, position));
						else
						{
							ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
							{
								var currentFragment = this.Fragment as FragmentBase;
								if (currentFragment != null && currentFragment.IsDisposed)
									return;

								this.NotifyItemChanged(position);
							}, 0);
						}
					}
				}
				else if (e.PropertyName == "FilterItems")
				{
					NotifyDataChanged();
				}
			}
			catch (Exception ex)
			{
				var exMessage = ex.Message;
				if (!string.IsNullOrEmpty(exMessage))
					exMessage = exMessage.ToLowerInvariant();
				if (!string.IsNullOrEmpty(exMessage) && !exMessage.Contains("handle must be valid"))
					throw ex;
			}
		}

		/// <summary>
		/// Restores a selector-visible state requested on the control: ChoiceMode contextual mode
		/// goes through the long-press path without a row, other modes start the action mode
		/// directly. The flag is then cleared so this happens once.
		/// </summary>
		internal void PostInitialize()
		{
			InvalidateEmptyView();

			if (RecyclerView.IsSelectorVisible)
			{
				if (RecyclerView.ContextualToolbarSettings.Mode == global::Intersoft.Fensalix.Android.v7.ContextualMode.ChoiceMode)
				{
					OnItemLongClick(null, null);
				}
				else
				{
					ContextualMode = true;
					this.Fragment.Activity.StartActionMode(new ContextualListActionDelegate(this.Fragment as IViewContext, this.AdapterOptions.RecyclerView.ContextualToolbarSettings, this.AdapterOptions.RecyclerView));
				}
				SynchronizeCheckAllState();
				RecyclerView.IsSelectorVisible = false;
			}
		}

		/// <summary>
		/// Leaves contextual mode. A master fragment with nothing selected selects the first item
		/// (the first child of the first group when grouped); other fragments clear the selection.
		/// Selected items are cleared, selectors hidden and the options menu rebuilt.
		/// </summary>
		internal void ResetContextualAction()
		{
			ContextualMode = false;
			if (IsMasterFragment())
			{
				if (SelectedItem == null)
				{
					if (Items != null)
					{
						if (Items.OfType<object>().Any())
							SelectedItem = HasGroups ? GroupItems[0].Items[0] : Items.OfType<object>().First<object>();
					}
				}
			}
			else
			{
				SelectedItem = null;
				InvalidateSelectionState();
			}

			if (SelectedItems != null)
				SelectedItems.Clear();

			HideSelectors();

			ActionMode = null;
			var fragment = this.Fragment as IFragmentCompat;
			if (fragment != null)
			{
				fragment.IsContextualMenu = false;
				this.Fragment.Activity.InvalidateOptionsMenu();
			}
		}

		/// <summary>
		/// Deferred while a posted item refresh is pending. In contextual mode an active action
		/// mode is finished; without one the contextual state is reset directly. All swiped rows
		/// then return to their content.
		/// </summary>
		internal void ResetEditing()
		{
			if (IsNotifyReset)
			{
				IsResetEditingPending = true;
				return;
			}

			if (ContextualMode)
			{
				if (ActionMode != null)
				{
					if (ActionMode.ActionMode != null)
					{
						ActionMode.ActionMode.Finish();
					}
				}
				else
				{
					ResetContextualAction();
				}
			}

			ResetSwipe(null);
		}

		/// <summary>
		/// Animates every attached row not already showing its content back to it, except the
		/// holder passed in.
		/// </summary>
		internal void ResetSwipe(RecyclerViewHolder currentViewHolder = null)
		{
			foreach (var viewHolder in CurrentViewHolders)
			{
				if (viewHolder == null || viewHolder == currentViewHolder)
					continue;
				if (viewHolder.State == RecyclerViewHolder.ContentState.ContentView)
					continue;

				viewHolder.SwipeTo(RecyclerViewHolder.ContentState.ContentView, 300);
			}
		}

		/// <summary>
		/// Counterpart of HideSelectors: shows the selector on every created holder and the detail
		/// pane's overlay when this is the master.
		/// </summary>
		internal void ShowSelectors()
		{
			foreach (var viewHolder in ViewHolders)
			{
				viewHolder.ShowSelector(true, 300);
			}

			var masterFragment = this.Fragment.ParentFragment as IMasterDetailFragment;
			if (masterFragment != null)
				if (masterFragment.MasterFragment == Fragment)
				{
					var detailFragmentCompat = masterFragment.DetailFragment as IFragmentCompat;
					if (detailFragmentCompat != null)
						detailFragmentCompat.ShowOverlay();
				}
		}

		/// <summary>
		/// All items count as checked when none of Items is missing from SelectedItems; with Items
		/// A, B and selection B, A the result is true. The guard flag keeps OnIsAllCheckedChanged
		/// from selecting or clearing items.
		/// </summary>
		internal void SynchronizeCheckAllState()
		{
			if (RecyclerView != null)
			{
				if (Items != null)
				{
					IsSynchronizingIsAllItemChecked = true;
					IsAllItemChecked = !Items.OfType<object>().Except(this.SelectedItems.OfType<object>()).Any();
					IsSynchronizingIsAllItemChecked = false;
				}
			}
		}

		private void UpdateIndexPath()
		{
			if (HasGroups)
				if (GroupItems != null)
					GroupItems.UpdateIndexPath();
		}

		/// <summary>
		/// Localizable navigation items get their text when bound, so a list holding any of them is
		/// rebound in full.
		/// </summary>
		internal void ValidateResource()
		{
			var existsResourceBindedItem = false;

			if (Items != null)
				foreach (var item in Items)
					if (item is LocalizableNavigationItem)
					{
						existsResourceBindedItem = true;
						break;
					}

			if (existsResourceBindedItem)
				NotifyDataChanged();
		}

        /// <summary>
        /// Replays queued notifications in order with the positions recorded when queued, then
        /// empties the queue.
        /// </summary>
        void ISupportBatchUpdate.BatchUpdate()
		{
			foreach (var item in this.PendingEvents)
			{
				switch (item.Event)
				{
					case PendingEvent.PendingEventType.Add:
						NotifyItemInserted(item.Position);
						break;
					case PendingEvent.PendingEventType.Delete:
						NotifyRemoveItem(item.Position);
						break;
				}

				if (item.Event == PendingEvent.PendingEventType.Change)
					NotifyItemChanged(item.Item, item.Position);
			}

			PendingEvents.Clear();
		}

        /// <summary>
        /// Moves the collection-changed subscription to the new source; assigning the same
        /// reference does nothing, and no row notification is raised here.
        /// </summary>
        public IEnumerable Items
		{
			get { return items; }
			set
			{
				if (items != value)
				{
					var oldValue = items as INotifyCollectionChanged;
					if (oldValue != null)
						oldValue.CollectionChanged -= OnItemsCollectionChanged;

					items = value;

					var notifier = items as INotifyCollectionChanged;
					if (notifier != null)
						notifier.CollectionChanged += OnItemsCollectionChanged;
				}
			}
		}

		void IListAdapter.OnItemsSourceChanged(IEnumerable itemsSource)
		{
			// While showing search results the rows come from the filtered source, so a new
			// ItemsSource is ignored.
			if (!RecyclerView.IsSearchResult)
			{
				Items = itemsSource;
				NotifyDataChanged();
				InvalidateEmptyView();
			}
		}

        /// <summary>
        /// Entry points for control property changes; they go through the setters, whose equality
        /// checks stop the write-back to the control from echoing.
        /// </summary>
        void ISelectionAdapter.OnSelectedIndegalmeZad(int selectedIndex)
		{
			SelectedIndex = selectedIndex;
		}

        void ISelectionAdapter.OnSelectedItemChanged(object selectedItem)
		{
			SelectedItem = selectedItem;
		}

        void IMultipleSelectionAdapter.OnSelectedItemsChanged(IEnumerable selectedItems)
		{
			SelectedItems = selectedItems as IList;
		}

		/// <summary>
		/// Rebuilds SelectedItems with every item in source order, suppressing per-add repaints and
		/// repainting once at the end; without a SelectedItems list nothing happens.
		/// </summary>
		public void SelectAll()
		{
			IList selected = SelectedItems;
			if (selected != null)
			{
				IsChoiceModeChangedTemporarily = true;
				selected.Clear();
				if (Items != null)
					foreach (object item in Items)
						selected.Add(item);
				IsChoiceModeChangedTemporarily = false;
				InvalidateSelectionState();
			}
		}

        public int SelectedIndex
		{
			get { return selectedIndex; }
			set
			{
				int oldIndex = selectedIndex;
				if (oldIndex != value)
				{
					selectedIndex = value;
					OnSelectedIndegalmeZad(value);
				}
			}
		}

        public object SelectedItem
		{
			get { return selectedItem; }
			set
			{
				object oldItem = selectedItem;
				if (oldItem != value)
				{
					selectedItem = value;
					OnSelectedItemChanged(value);
				}
			}
		}

		/// <summary>
		/// Moves the collection-changed subscription to the new list and repaints rows against it.
		/// </summary>
		public IList SelectedItems
		{
			get { return selectedItems; }
			set
			{
				if (selectedItems != value)
				{
					var oldValue = this.selectedItems as INotifyCollectionChanged;
					if (oldValue != null)
						oldValue.CollectionChanged -= OnSelectedItemsChanged;

					selectedItems = value;

					var notifier = this.selectedItems as INotifyCollectionChanged;
					if (notifier != null)
						notifier.CollectionChanged += OnSelectedItemsChanged;
					InvalidateSelectionState();
				}
			}
		}

		public IViewModel ViewModel
		{
			get
			{
				if (AdapterOptions != null)
					return AdapterOptions.ListViewModel;
				return null;
			}
		}

		/// <summary>
		/// A queued notification; the position is the flattened position computed when the event
		/// was queued.
		/// </summary>
		internal class PendingEvent
		{
			public PendingEvent(PendingEventType eventType, object item, int positon)
			{
				Event = eventType;
				Item = item;
				Position = positon;
			}

			internal PendingEventType Event { get; set; }
			internal object Item { get; set; }
			internal int Position { get; set; }

			internal enum PendingEventType
			{
				Add,
				Change,
				Delete
			}
		}

		/// <summary>
		/// One-shot layout listener that places the swipe layer just past the item content: a
		/// 300-pixel-wide view with 16-pixel side margins puts it at 332. It removes itself and
		/// releases its references after the first layout.
		/// </summary>
		private class OnEditLayoutAligner : JavaObject, View.IOnLayoutChangeListener
		{
			internal View EditingView { get; set; }
			internal RecyclerViewHolder ViewHolder { get; set; }

			public void OnLayoutChange(View v, int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom)
			{
				v.RemoveOnLayoutChangeListener(this);

				var marginLayoutParams = v.LayoutParameters as ViewGroup.MarginLayoutParams;
				var viewWidth = (float)v.Width;
				if (marginLayoutParams != null)
					viewWidth += marginLayoutParams.LeftMargin + marginLayoutParams.RightMargin;
				EditingView.TranslationX = viewWidth;
				ViewHolder.EditingViewOriginalX = viewWidth;

				EditingView = null;
				ViewHolder = null;
			}
		}
	}
}
