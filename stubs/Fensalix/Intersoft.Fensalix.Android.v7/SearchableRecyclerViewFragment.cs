// Stand-in for the Fensalix framework's v7 searchable recycler view fragment (a list with a search view that filters its view model): written from its callers (034/036/037 list fragments).
using System;
using System.Linq;
using Android.Runtime;
using SearchView = Android.Support.V7.Widget.SearchView;

namespace Intersoft.Fensalix.Android.v7
{
    /// <summary>
    /// A recycler view fragment with a search view: a changed query is handed to the list view model's
    /// Filter(text, propertyName) (Auto, AutoSearch, OnKeyStroke, Dynamic) or on submit (the other modes); closing the
    /// search clears it.
    /// </summary>
    public class SearchableRecyclerViewFragment<TViewModel> : RecyclerViewFragment<TViewModel>, ISearchableRecyclerViewFragment
        where TViewModel : class, IListViewModel
    {
        SearchView searchView;

        public SearchableRecyclerViewFragment()
        {
        }

        public SearchableRecyclerViewFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>A fragment that shows the given view model (036's SavedCartFragment).</summary>
        public SearchableRecyclerViewFragment(TViewModel viewModel)
            : base(viewModel)
        {
        }

        public SearchMode SearchMode { get; set; }

        /// <summary>Whether more items load as the list scrolls to its end (036's OrderListFragment sets it; the adapter loads more when the view model supports incremental loading).</summary>
        public bool AutoLoadingMode { get; set; }

        public string Query { get; private set; }

        public bool IsSearchResultFragment { get; protected set; }

        /// <summary>The search view the query is typed in (the fragment follows its query).</summary>
        public SearchView SearchView
        {
            get { return searchView; }
            set
            {
                if (searchView == value)
                    return;
                if (searchView != null)
                {
                    searchView.QueryTextChange -= OnSearchViewQueryTextChange;
                    searchView.QueryTextSubmit -= OnSearchViewQueryTextSubmit;
                }
                searchView = value;
                if (searchView != null)
                {
                    searchView.QueryTextChange += OnSearchViewQueryTextChange;
                    searchView.QueryTextSubmit += OnSearchViewQueryTextSubmit;
                }
            }
        }

        bool FiltersOnKeyStroke
        {
            get { return SearchMode == SearchMode.Auto || SearchMode == SearchMode.AutoSearch || SearchMode == SearchMode.OnKeyStroke || SearchMode == SearchMode.Dynamic; }
        }

        void OnSearchViewQueryTextChange(object sender, SearchView.QueryTextChangeEventArgs e)
        {
            e.Handled = OnQueryTextChange(e.NewText);
        }

        void OnSearchViewQueryTextSubmit(object sender, SearchView.QueryTextSubmitEventArgs e)
        {
            e.Handled = OnQueryTextSubmit(e.Query);
        }

        public virtual bool OnQueryTextChange(string newText)
        {
            Query = newText;
            if (FiltersOnKeyStroke)
                Search(newText);
            return true;
        }

        public virtual bool OnQueryTextSubmit(string query)
        {
            Query = query;
            if (SearchMode != SearchMode.CustomSearch)
                Search(query);
            return true;
        }

        /// <summary>The search view closed: the list shows all its items again.</summary>
        public virtual bool OnClose()
        {
            Query = null;
            if (SearchMode != SearchMode.CustomSearch)
                Search(null);
            return false;
        }

        /// <summary>Hands the query to the view model's Filter(text, propertyName), when it has one.</summary>
        protected virtual void Search(string query)
        {
            if (ViewModel == null)
                return;
            var filter = ViewModel.GetType().GetMethod("Filter", new[] { typeof(string), typeof(string) });
            if (filter != null)
                filter.Invoke(ViewModel, new object[] { query, null });
        }

        /// <summary>The menu is made: the fragment follows the search view of its search item.</summary>
        public override void OnCreateOptionsMenu(global::Android.Views.IMenu menu, global::Android.Views.MenuInflater inflater)
        {
            base.OnCreateOptionsMenu(menu, inflater);
            var search = BarItems.FirstOrDefault(b => b.CommandItemType == CommandItemType.Search && b.MenuItem != null);
            if (search != null)
                SearchView = search.MenuItem.ActionView as SearchView;
        }

        public override void OnDestroyView()
        {
            SearchView = null;
            base.OnDestroyView();
        }
    }
}
