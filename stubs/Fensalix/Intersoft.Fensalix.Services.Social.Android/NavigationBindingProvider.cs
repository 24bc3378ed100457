// Stand-in for the Fensalix framework's Android navigation list binding provider: written from its callers (034's OwnerSettingListFragment). It sits in an assembly that 036 does not reference, since 036 imports Intersoft.Fensalix.Android and cyleTec together and names 035's bare.
namespace Intersoft.Fensalix.Android
{
    /// <summary>
    /// Binds a list of <see cref="Intersoft.Fensalix.ViewModels.NavigationItem"/>s (the view model's Items) to the list view
    /// named "TableView": each row shows the item's Title, Detail and Image, and a tap navigates to the item's Target.
    /// </summary>
    public class NavigationBindingProvider : BindingProvider
    {
        public NavigationBindingProvider()
        {
            var itemBindingDescription = new ItemBindingDescription
            {
                DisplayMemberPath = "Title",
                DetailMemberPath = "Detail",
                ImageMemberPath = "Image",
                NavigateMemberPath = "Target"
            };

            AddBinding("TableView", ItemsSourceProperty, "Items");
            AddBinding("TableView", ItemTemplateBindingProperty, itemBindingDescription, true);
            AddBinding("TableView", SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
        }
    }
}
