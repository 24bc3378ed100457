// Stand-in for the Fensalix framework's v7 selection input (a form row that shows its value and opens the list of its
// [SelectionInput]'s list view model to pick another) and the selection list it opens: written from the forms' selection
// rows ([Editor] Select, Selection, SelectionInput, Picker, DropDownList with a ListSourceType; the list view models hold no view).
using System;
using System.ComponentModel;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix.Android.Views;
using Intersoft.Fensalix.Forms;
using Fragment = Android.Support.V4.App.Fragment;

namespace Intersoft.Fensalix.Android.v7.FormBuilders
{
    /// <summary>
    /// Shows the [Binding]'s value (else the selected item's display member); a tap shows the list view model in a dialog
    /// (its own view where one shows that very type, else the selection list), and the item picked there goes to the bound selected item
    /// (or value; without either, to the property).
    /// </summary>
    public class SelectionInputWidget : FormComponentBase
    {
        public SelectionInputWidget(Fragment fragment, PropertyDefinition property)
            : base(fragment, property)
        {
        }

        SelectionInputAttribute Selection
        {
            get { return GetAttribute<SelectionInputAttribute>(); }
        }

        protected override View CreateEditor()
        {
            return new TextView(Context);
        }

        public override void ApplyBinding()
        {
            var selected = BindingPath((Attribute)GetAttribute<SelectedItemBindingAttribute>() ?? GetAttribute<SelectedValueBindingAttribute>());
            var display = Selection.DisplayMemberPath;
            var shown = GetAttribute<BindingAttribute>() != null ? BindingPath(GetAttribute<BindingAttribute>())
                : (string.IsNullOrEmpty(display) || display == "." ? selected : selected + "." + display);
            Register(Editor, BindableProperties.TextProperty, shown, BindingMode.OneWay);
            Register(this, BindableProperties.SelectedItemProperty, selected, BindingMode.TwoWay);
            Editor.Click += (sender, e) => Open();
            View = Editor;
        }

        void Register(View view, BindableProperty property, string path, BindingMode mode)
        {
            var host = ViewHost as ISupportViewModel;
            BindingManager.Register(GetViewContext(), view.SetBinding(property, new BindingDescription(path, (object)ViewModel ?? (host != null ? host.ViewModel : null), mode)));
        }

        void Open()
        {
            var target = new NavigationTarget(Selection.ListSourceType);
            var presenter = Intersoft.AppFramework.Container.Current.Resolve<IDialogPresenter>() as DialogPresenter;
            var view = ViewContextManager.ResolveViewContextType(target, typeof(global::Android.App.Activity));
            var content = view != null && ApplicationManager.GetViewModelType(view) == target.Type ? null
                : new SelectionListFragment(Selection.DisplayMemberPath, this.GetPropertyValue(BindableProperties.SelectedItemProperty));
            presenter.Show(target, content, new DialogOptions(TitleText.Text, DialogButton.Cancel), result =>
            {
                var list = result.ViewModel as IListViewModel;
                if (result.Button == DialogButton.Negative || list == null || list.SelectedItem == null)
                    return;
                this.SetPropertyValue(BindableProperties.SelectedItemProperty, list.SelectedItem);
                BindingAdapter.UpdateSource(this, BindableProperties.SelectedItemProperty);
                // The row shows the pick at once, whether or not its item tells of the change.
                ((TextView)Editor).Text = Convert.ToString(list.SelectedItem.GetPropertyPathValue<object>(Selection.DisplayMemberPath));
            });
        }
    }

    /// <summary>The framework's selection list: a row per item of a list view model, by its display member; a pick closes the dialog.</summary>
    public class SelectionListFragment : RecyclerViewFragment<IListViewModel>
    {
        readonly object selected;

        public SelectionListFragment()
        {
        }

        public SelectionListFragment(string displayMemberPath, object selected)
        {
            this.selected = selected;
            BindingProvider = new BindingProvider()
                .AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items")
                .AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, new ItemBindingDescription { DisplayMemberPath = displayMemberPath }, true)
                .AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
        }

        protected override void Initialize()
        {
            base.Initialize();
            ChoiceInputMode = ChoiceInputMode.Single;
        }

        protected override void InitializeViewModel()
        {
            base.InitializeViewModel();
            if (selected != null)
                ViewModel.SelectedItem = selected;
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);
            if (e.PropertyName == "SelectedItem" && Activity is IContentPresenter)
                ((IContentPresenter)Activity).Dismiss();
        }
    }
}
