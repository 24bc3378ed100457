/*
 * Maps named view elements to view model data for a bundle selection list, all within the
 * constructor. An item template description first ties elements inside each list row to properties
 * of that row's item. The table view, the back, clear and OK buttons, and the title and summary
 * labels are then bound to properties and commands of the page's view model.
 */
using System;
using Intersoft.Fensalix;

namespace cyleTec.Core.BindingProviders
{
    /// <summary>
    /// Defines the binding description of the XAML elements of the related view.
    /// </summary>
    public class BundleListBindingProvider : BindingProvider
    {
        /// <summary>
        /// Initializes a new instance. The current instance adds the bindings into the <see cref="BindingProvider.Bindings"/> property.
        /// </summary>
        public BundleListBindingProvider()
            : base()
        {
            // Created once here and used by the row binding further down that turns the product
            // type colour into style attributes.
            ModifierConverter productTypeConverter = new ModifierConverter();

            // the item binding for the ListView
            ItemBindingDescription itemBindingDescription = new ItemBindingDescription();
            // Row paths resolve against each item, so a dotted path like this one reads the
            // out-of-stock flag from the item's included product.
            itemBindingDescription.AddBinding("OutOfStockLayout", BindableProperties.IsVisibleProperty, "IncludedProduct.IsOutOfStock");
            itemBindingDescription.AddBinding("SelectedBorderLayout", BindableProperties.IsVisibleProperty, "IsSelected");
            itemBindingDescription.AddBinding("UnselectedBorderLayout", BindableProperties.IsVisibleProperty, "IsUnSelected");
            // The Count element gets two bindings: its visibility follows CountVisible and its
            // text shows Quantity.
            itemBindingDescription.AddBinding("Count", BindableProperties.IsVisibleProperty, "CountVisible");
            itemBindingDescription.AddBinding("Count", BindableProperties.TextProperty, "Quantity");
            itemBindingDescription.AddBinding("ImageLayout", BindableProperties.IsVisibleProperty, "ImageVisible");
            itemBindingDescription.AddBinding("NoImageLayout", BindableProperties.IsVisibleProperty, "NoImageVisible");
            itemBindingDescription.AddBinding("Image", BindableProperties.ImageSourceProperty, "ImageUri");
            itemBindingDescription.AddBinding("Title", BindableProperties.TextProperty, "IncludedProduct.ProductNameWithVariant");
            itemBindingDescription.AddBinding("NoImageTitle", BindableProperties.TextProperty, "IncludedProduct.ProductNameWithVariant");
            // The no-image layout takes its style from the product type colour through the
            // converter, in addition to its visibility binding above.
            itemBindingDescription.AddBinding("NoImageLayout", BindableProperties.StyleAttributesProperty, new BindingDescription("IncludedProduct.ProductType.Color") { Converter = productTypeConverter });

            // The clear button's visibility is given the literal false rather than a property
            // path, while the same button still gets its command binding further down.
            AddBinding(BindingConstants.ClearButton, BindableProperties.IsVisibleProperty, false, true);

            AddBinding(BindingConstants.TableView, BindableProperties.ItemsSourceProperty, "Items");
            // The row template built above is attached to the table view here, next to the items
            // source it applies to.
            AddBinding(BindingConstants.TableView, BindableProperties.ItemTemplateBindingProperty, itemBindingDescription, true);
            AddBinding(BindingConstants.TableView, BindableProperties.SelectedCommandProperty, "SelectedCommand", BindingMode.TwoWay);
            AddBinding(BindingConstants.TableView, BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            AddBinding(BindingConstants.TableView, BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay);

            AddBinding(BindingConstants.BackButton, BindableProperties.CommandProperty, "BackCommand");
            AddBinding(BindingConstants.ClearButton, BindableProperties.CommandProperty, "ClearCommand");
            AddBinding(BindingConstants.OkButton, BindableProperties.CommandProperty, "OkCommand");

            AddBinding(BindingConstants.TitleLabel, BindableProperties.TextProperty, "TitleLabel");
            AddBinding(BindingConstants.SummaryLabel, BindableProperties.TextProperty, "Summary");
        }
    }
}
