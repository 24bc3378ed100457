using System;
using System.Collections.ObjectModel;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.ViewModels;
using Xunit;

namespace PointOfSale.Tests
{
    public class RecyclerViewAdapterTests
    {
        static RecyclerViewAdapter CreateAdapter(ListViewModelBase<string> viewModel, ChoiceMode choiceMode, object itemsSource, object selectedItems)
        {
            var recyclerView = new Intersoft.Fensalix.Android.v7.Controls.RecyclerView(new Android.App.Activity()) { ChoiceMode = choiceMode };
            recyclerView.SetPropertyValue(BindableProperties.ItemsSourceProperty, itemsSource);
            recyclerView.SetPropertyValue(BindableProperties.SelectedItemsProperty, selectedItems);
            return new RecyclerViewAdapter(new Android.Support.V4.App.Fragment(), new RecyclerViewAdapterOptions { RecyclerView = recyclerView, ListViewModel = viewModel });
        }

        [Fact]
        public void GroupedListPutsAHeaderRowBeforeEachGroupsItems()
        {
            var first = new GroupItem<string>(new[] { "a", "b", "c" }) { Title = "First" };
            var second = new GroupItem<string>(new[] { "d", "e" }) { Title = "Second" };
            var viewModel = new ListViewModelBase<string> { GroupItems = new[] { first, second } };

            var adapter = CreateAdapter(viewModel, ChoiceMode.None, null, null);

            Assert.Equal(7, adapter.ItemCount);
            Assert.Same(first, adapter[0]);
            Assert.Equal("c", adapter[3]);
            Assert.Same(second, adapter[4]);
            Assert.Equal("d", adapter[5]);
        }

        [Fact]
        public void TappingASelectedRowInMultipleChoiceDeselectsItAndSelectsTheLastRemaining()
        {
            var selected = new ObservableCollection<object> { "a", "b", "c" };
            var adapter = CreateAdapter(new ListViewModelBase<string>(), ChoiceMode.Multiple, new ObservableCollection<string> { "a", "b", "c" }, selected);
            var row = new RecyclerViewHolder(new FrameLayout(new Android.App.Activity())) { Item = "c" };
            row.ItemView.Tag = row;

            adapter.OnItemClick(row.ItemView, EventArgs.Empty);

            Assert.Equal(new object[] { "a", "b" }, selected);
            Assert.Equal("b", adapter.SelectedItem);
        }
    }
}
