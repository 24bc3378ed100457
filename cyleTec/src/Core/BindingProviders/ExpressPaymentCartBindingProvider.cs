/*
 * Builds the bindings for the express payment cart view and serves as the base for
 * ExpressCartBindingProvider. Most view-level paths start at OrderViewModel or AppViewModel, while
 * row paths resolve on each order item. The constructor creates converters and an item template
 * for the order rows, then binds the table view, header, totals, customer, note and server
 * elements. Two runtime type checks change what the express cart subclass receives. A flag
 * resolved from the container decides whether the server bindings are added.
 */
using System;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using cyleTec.Converters;
using cyleTec.Services;

namespace cyleTec.Core.BindingProviders
{
    public class ExpressPaymentCartBindingProvider : BindingProvider
    {
        public ExpressPaymentCartBindingProvider() : base()
        {
            // Each converter is created once and reused by every binding that names it; the
            // currency converter alone formats row prices, original prices and the order total.
            DateConverter dateConverter = new DateConverter();
            TimeConverter timeConverter = new TimeConverter();
            CurrencyFormatConverter currencyConverter = new CurrencyFormatConverter();
            PriceBeforeLabelStyleConverter priceBeforeLabelStyleConverter = new PriceBeforeLabelStyleConverter();
            VoidOrderConverter voidOrderConverter = new VoidOrderConverter();

            // Row images come from each item's FulfillmentImage, and the template also names a
            // placeholder image file.
            ItemBindingDescription itemBindingDescription = new ItemBindingDescription()
                                                                {
                                                                    ImageMemberPath = "FulfillmentImage",
                                                                    ImagePlaceholder = "item_placehoder.png",
                                                                    
                                                                };

            itemBindingDescription.AddBinding("Selector", BindableProperties.IsVisibleProperty, "EditModeEnable");
            // Text2 has a visibility binding here and a text binding below, both taken from the
            // item's individual price members.
            itemBindingDescription.AddBinding("Text2", BindableProperties.IsVisibleProperty, "IndividualPriceTextVisible");
            itemBindingDescription.AddBinding("OutOfStockLayout", BindableProperties.IsVisibleProperty, "IsOutOfStock");
            itemBindingDescription.AddBinding("DetailsLayout", BindableProperties.IsVisibleProperty, "DetailVisible");
            itemBindingDescription.AddBinding("VariantLayout", BindableProperties.IsVisibleProperty, "VariantVisible");
            itemBindingDescription.AddBinding("CombosetLayout", BindableProperties.IsVisibleProperty, "CombosetVisible");
            itemBindingDescription.AddBinding("NoteLayout", BindableProperties.IsVisibleProperty, "NotesVisible");
            // The note text is read from an object nested in the item, at
            // OrderDetailPropertiesModel.Note.
            itemBindingDescription.AddBinding("NoteLabel", BindableProperties.TextProperty, "OrderDetailPropertiesModel.Note");
            itemBindingDescription.AddBinding("Text2", BindableProperties.TextProperty, "IndividualPriceText");
            itemBindingDescription.AddBinding("DetailsLabel", BindableProperties.TextProperty, "Details");
            itemBindingDescription.AddBinding("VariantLabel", BindableProperties.TextProperty, "Variant");
            itemBindingDescription.AddBinding("CombosetLabel", BindableProperties.TextProperty, "ComboSet");

            itemBindingDescription.AddBinding("NumberLabel", BindableProperties.TextProperty, "DisplayQuantity");
            itemBindingDescription.AddBinding("ModifierTitleLabel", BindableProperties.TextProperty, "ModifierTitle");
            // Row totals pass through the currency converter, so the label receives formatted text
            // rather than the raw DisplayPrice value.
            itemBindingDescription.AddBinding("TotalPriceLabel", BindableProperties.TextProperty, new BindingDescription("DisplayPrice") { Converter = currencyConverter });

            itemBindingDescription.AddBinding("PromotionLayout", BindableProperties.IsVisibleProperty, "IsHavePromotion");
            itemBindingDescription.AddBinding("TakeAwayLayout", BindableProperties.IsVisibleProperty, "TakeAwayVisible");
            // PriceBeforeLabel carries three bindings: visibility, currency-formatted text, and a
            // style that is also derived from OriginalPrice but through a different converter.
            itemBindingDescription.AddBinding("PriceBeforeLabel", BindableProperties.IsVisibleProperty, "OiginalPriceVisible");
            itemBindingDescription.AddBinding("PromotionLabel", BindableProperties.TextProperty, "PromotionDetail");
            itemBindingDescription.AddBinding("PriceBeforeLabel", BindableProperties.TextProperty, new BindingDescription("OriginalPrice") { Converter = currencyConverter }); 
            itemBindingDescription.AddBinding("PriceBeforeLabel", BindableProperties.StyleAttributesProperty, new BindingDescription("OriginalPrice") { Converter = priceBeforeLabelStyleConverter });

            itemBindingDescription.AddBinding("ProductNameLabel", BindableProperties.TextProperty, "Title");
            // The product name's text comes from Title, while its style attributes are derived
            // from the fulfillment status through the void order converter.
            itemBindingDescription.AddBinding("ProductNameLabel", BindableProperties.StyleAttributesProperty, new BindingDescription("FulfillmentStatus") { Converter = voidOrderConverter });

            // Items come from the order view model, so every row path above resolves against an
            // element of OrderViewModel.Items.
            AddBinding(BindingConstants.TableView, BindableProperties.ItemsSourceProperty, "OrderViewModel.Items");
            // The type check works inside a base constructor because the object already has its
            // final type. Without braces, the check covers only the next statement. For an
            // ExpressCartBindingProvider, no row template is attached here, and that subclass does
            // not attach one either.
            if(! (this is ExpressCartBindingProvider))
            AddBinding(BindingConstants.TableView, BindableProperties.ItemTemplateBindingProperty, itemBindingDescription, true);
            // Selection is two-way, so choices made in the table view flow back into the order
            // view model.
            AddBinding(BindingConstants.TableView, BindableProperties.SelectedItemProperty, "OrderViewModel.SelectedItem", BindingMode.TwoWay);
            AddBinding(BindingConstants.TableView, BindableProperties.SelectedItemsProperty, "OrderViewModel.SelectedItems", BindingMode.TwoWay);
            AddBinding(BindingConstants.TableView, BindableProperties.EditActionCommandProperty, "OrderViewModel.EditActionCommand");
            AddBinding(BindingConstants.TableView, BindableProperties.SelectedCommandProperty, "OrderViewModel.ChangeQuantityCommand");

            AddBinding(BindingConstants.StatusIcon, BindableProperties.ImageSourceProperty, "OrderViewModel.StatusImageSource");
            // Date and time labels read the same AppViewModel.Time value and differ only in their
            // converter.
            AddBinding(BindingConstants.DateLabel, BindableProperties.TextProperty, new BindingDescription("AppViewModel.Time") { Converter = dateConverter });
            AddBinding(BindingConstants.TimeLabel, BindableProperties.TextProperty, new BindingDescription("AppViewModel.Time") { Converter = timeConverter });
            AddBinding(BindingConstants.DineInLabel, BindableProperties.TextProperty, "OrderViewModel.Order.FnBStatus");
            AddBinding(BindingConstants.TableLabel, BindableProperties.TextProperty, "OrderViewModel.Order.MetaFieldsModel.Table");
            AddBinding(BindingConstants.MoreButton, BindableProperties.CommandProperty, "OrderViewModel.MoreCommand");
            AddBinding(BindingConstants.ExpressAddHeaderButton, BindableProperties.CommandProperty, "OrderViewModel.ExpressAddCustomerCommand");
            AddBinding(BindingConstants.TotalTextLabel, BindableProperties.TextProperty, new BindingDescription("OrderViewModel.TotalText"));
            // The total price goes through the shared currency converter, while the label text
            // beside it is taken unconverted from TotalText.
            AddBinding(BindingConstants.TotalLabel, BindableProperties.TextProperty, new BindingDescription("OrderViewModel.TotalPrice") { Converter = currencyConverter } );
            AddBinding(BindingConstants.PromotionButton, BindableProperties.CommandProperty, "OrderViewModel.AppliedPromotionListCommand");

            // CustomerLayoutVisible also drives ServerLine below, so the customer layout and the
            // server line show together.
            AddBinding(BindingConstants.CustomerLayout, BindableProperties.IsVisibleProperty, "OrderViewModel.CustomerLayoutVisible");
            AddBinding(BindingConstants.CustomerNameLabel, BindableProperties.TextProperty, "OrderViewModel.Order.Customer.FullName");
            AddBinding(BindingConstants.CustomerNameLabel, BindableProperties.IsVisibleProperty, "OrderViewModel.Order.Customer.CustomerNameVisible");
            AddBinding(BindingConstants.CustomerIcon, BindableProperties.ImageSourceProperty, "OrderViewModel.CustomerImage");
            AddBinding(BindingConstants.CustomerIdLabel, BindableProperties.TextProperty, "OrderViewModel.Order.Customer.Id");
            AddBinding(BindingConstants.NoteLayout, BindableProperties.IsVisibleProperty, "OrderViewModel.NoteLayoutVisible");
            AddBinding(BindingConstants.NoteLabel, BindableProperties.TextProperty, "OrderViewModel.Order.Notes");
            AddBinding(BindingConstants.AddNoteButton, BindableProperties.CommandProperty, "OrderViewModel.AddNoteCommand");
            AddBinding(BindingConstants.EditNoteButton, BindableProperties.CommandProperty, "OrderViewModel.ChangeNoteCommand");
            AddBinding(BindingConstants.AddCustomerButton, BindableProperties.CommandProperty, "OrderViewModel.AddCustomerCommand");
            AddBinding(BindingConstants.RemoveCustomerButton, BindableProperties.CommandProperty, "OrderViewModel.RemoveCustomerCommand");
            AddBinding(BindingConstants.ManageCardButton, BindableProperties.CommandProperty, "OrderViewModel.ManageCardsCommand");
            AddBinding(BindingConstants.ChangeCustomerButton, BindableProperties.CommandProperty, "OrderViewModel.ChangeCustomerCommand");
            AddBinding(BindingConstants.ServerLine, BindableProperties.IsVisibleProperty, "OrderViewModel.CustomerLayoutVisible");
            // ServerName and IsPooServerVisible are top-level paths, not under OrderViewModel like
            // most bindings here.
            AddBinding(BindingConstants.ServerNameLabel, BindableProperties.TextProperty, "ServerName");
            AddBinding(BindingConstants.ServerLayout, BindableProperties.IsVisibleProperty, "IsPooServerVisible");

            // The payment cart binds the note and customer icons to the Payment variants of the
            // commands. The express cart subclass instead gets the same commands its note and
            // customer buttons use.
            if (!(this is ExpressCartBindingProvider))
            {
                AddBinding(BindingConstants.RemoveNoteIcon, BindableProperties.CommandProperty, "OrderViewModel.RemoveNotePaymentCommand");
                AddBinding(BindingConstants.RemoveCustomerIcon, BindableProperties.CommandProperty, "OrderViewModel.RemoveCustomerPaymentCommand");
                AddBinding(BindingConstants.ChangeCustomerIcon, BindableProperties.CommandProperty, "OrderViewModel.ChangeCustomerPaymentCommand");
                AddBinding(BindingConstants.ChangeNoteIcon, BindableProperties.CommandProperty, "OrderViewModel.ChangeNotePaymentCommand");
            }
            else
            {
                AddBinding(BindingConstants.RemoveNoteIcon, BindableProperties.CommandProperty, "OrderViewModel.RemoveNoteCommand");
                AddBinding(BindingConstants.RemoveCustomerIcon, BindableProperties.CommandProperty, "OrderViewModel.RemoveCustomerCommand");
                AddBinding(BindingConstants.ChangeCustomerIcon, BindableProperties.CommandProperty, "OrderViewModel.ChangeCustomerCommand");
                AddBinding(BindingConstants.ChangeNoteIcon, BindableProperties.CommandProperty, "OrderViewModel.ChangeNoteCommand");
            }
              
             // ServerLayout visibility is registered a second time here, from an OrderViewModel
             // path, after the IsPooServerVisible binding above.
             AddBinding(BindingConstants.ServerLayout, BindableProperties.IsVisibleProperty, "OrderViewModel.ServerLayoutVisible");

            // AppEcosystemListing is resolved once, during construction. Its ServiceEnable value
            // at that moment fixes whether this instance carries the server bindings, and a later
            // change does not alter an existing provider.
            if (((IDependencyResolver)Container.Current).Resolve<AppEcosystemListing>().ServiceEnable)
            {
                // ServerLine visibility and ServerNameLabel text are registered again; the name
                // now comes from OrderViewModel.ServerName instead of the top-level path.
                AddBinding(BindingConstants.ServerLine, BindableProperties.IsVisibleProperty, "OrderViewModel.CustomerLayoutVisible");
                AddBinding(BindingConstants.ServerNameLabel, BindableProperties.TextProperty, "OrderViewModel.ServerName");
                AddBinding(BindingConstants.AddServerButton, BindableProperties.CommandProperty, "OrderViewModel.AddServerCommand");
                AddBinding(BindingConstants.RemoveServerButton, BindableProperties.CommandProperty, "OrderViewModel.RemoveServerCommand");
                AddBinding(BindingConstants.ChangeServerButton, BindableProperties.CommandProperty, "OrderViewModel.ChangeServerCommand");
                // The server icons use the Payment variants of the server commands for both this
                // class and the express cart subclass, unlike the note and customer icons above.
                AddBinding(BindingConstants.RemoveServerIcon, BindableProperties.CommandProperty, "OrderViewModel.RemoveServerPaymentCommand");
                AddBinding(BindingConstants.ChangeServerIcon, BindableProperties.CommandProperty, "OrderViewModel.ChangeServerPaymentCommand");

            }
        }
     }
}
