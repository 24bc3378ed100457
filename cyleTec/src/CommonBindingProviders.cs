/*
 * Binding providers that map, for each screen, named view controls to view-model member paths.
 * Each class does all its work in its constructor: it calls AddBinding once per control and
 * property, naming the path to read from and sometimes a mode or a converter. Table screens also
 * build an ItemBindingDescription that lists the bindings for one row, then attach it to
 * "TableView" through ItemTemplateBindingProperty. Converters are created inside each constructor
 * and shared only by that provider's bindings. Providers keep no state between them, and
 * OrderListBindingProvider alone looks up a service, reading the current device kind while it is
 * built.
 */
using Intersoft.Fensalix;

namespace cyleTec
{
    /// <summary>
    /// Binds the screen's statistics labels, its result text and four command buttons to the view
    /// model that backs it.
    /// </summary>
    public class ConnectionDiagnosticBindingProvider : BindingProvider
    {
        public ConnectionDiagnosticBindingProvider ()
        {
            // The four statistics labels take their text straight from members with the same names
            // as the controls, with no formatting or converter.
            this.AddBinding ("MaxLabel", BindableProperties.TextProperty, "MaxLabel");
            this.AddBinding ("MinLabel", BindableProperties.TextProperty, "MinLabel");
            this.AddBinding ("AverageLabel", BindableProperties.TextProperty, "AverageLabel");
            this.AddBinding ("ErrorCountLabel", BindableProperties.TextProperty, "ErrorCountLabel");
            // Here the control name and the path differ: the "ResultText" control shows the view
            // model's "Result" member.
            this.AddBinding ("ResultText", BindableProperties.TextProperty, "Result");
            // Start, pause, clear and filter buttons each invoke a separate command on the view
            // model.
            this.AddBinding ("StartButton", BindableProperties.CommandProperty, "StartCommand");
            this.AddBinding ("PauseButton", BindableProperties.CommandProperty, "PauseCommand");
            this.AddBinding ("ClearButton", BindableProperties.CommandProperty, "ClearCommand");
            this.AddBinding ("FilterButton", BindableProperties.CommandProperty, "FilterCommand");
        }
    }

    /*INVALID ORDER DETAIL*/
    public class InvalidOrderDetailBindingProvider : BindingProvider
    {
        /// <summary>
        /// Shows the view model's Items as a table and wires two action buttons; each row is
        /// described by the template built first.
        /// </summary>
        public InvalidOrderDetailBindingProvider ()
        {
            // Row template: DisplayMemberPath gives the row's main text, and each AddBinding on
            // the template binds a control inside one row to a member of that row's item.
            var productItemTemplate = new ItemBindingDescription {
                DisplayMemberPath ="ProductGenericName"
            };
            productItemTemplate.AddBinding ("QuantityTextLabel", BindableProperties.TextProperty, "Quantity");
            productItemTemplate.AddBinding ("CreatedByLabel", BindableProperties.TextProperty, "CreatedBy");
            productItemTemplate.AddBinding ("CreatedDateLabel", BindableProperties.TextProperty, "CreatedDate");
            productItemTemplate.AddBinding ("ModifiedDateLabel", BindableProperties.TextProperty, "ModifiedDate");
            // The "PrevStatusLabel" control shows the item's PrevFulfillmentStatus member; control
            // and member names differ here.
            productItemTemplate.AddBinding ("PrevStatusLabel", BindableProperties.TextProperty, "PrevFulfillmentStatus");

            // The table's rows come from Items, and each row is drawn through the template passed
            // as an object rather than as a path string.
            this.AddBinding ("TableView", BindableProperties.ItemsSourceProperty, "Items");
            this.AddBinding ("TableView", BindableProperties.ItemTemplateBindingProperty, productItemTemplate, true);
            // TwoWay keeps the table's selection and the view model's SelectedItem in step,
            // whichever side changes.
            this.AddBinding ("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);

            this.AddBinding ("MailButton", BindableProperties.CommandProperty, "MailCommand");
                        this.AddBinding ("ClearButton", BindableProperties.CommandProperty, "ClearCommand");
        }
    }

    /*PENDING CHANGES LIST*/
    public class PendingChangesListBindingProvider : BindingProvider
    {
        /// <summary>
        /// Lists pending changes in a table and wires a mail button; each row shows only a main and
        /// a detail text, with no extra row bindings.
        /// </summary>
        public PendingChangesListBindingProvider ()
        {
            // Each row's main text is EntityName and its detail text is PrimaryKey.
            var dataItemTemplate = new ItemBindingDescription {
                DisplayMemberPath ="EntityName",DetailMemberPath="PrimaryKey"
            };

            this.AddBinding ("TableView", BindableProperties.ItemsSourceProperty, "Items");
            this.AddBinding ("TableView", BindableProperties.ItemTemplateBindingProperty, dataItemTemplate, true);
                        this.AddBinding ("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            this.AddBinding ("MailButton", BindableProperties.CommandProperty, "MailCommand");
        }
    }

    /*SQL SAVE ERRORS*/
    public class SQLSaveErrorDataBindingProvider : BindingProvider
    {
        /// <summary>
        /// Lists save errors in a table with mail and clear buttons; each row shows the message
        /// plus four labels about the failed entity.
        /// </summary>
        public SQLSaveErrorDataBindingProvider ()
        {
            // DisplayMemberPath is spelled "ErrorMesssage" and must match the item member's
            // spelling exactly for the row text to show.
            var dataItemTemplate = new ItemBindingDescription {
                DisplayMemberPath ="ErrorMesssage"
            };
            dataItemTemplate.AddBinding ("EntityWithErrorLabel", BindableProperties.TextProperty, "EntityWithError");
            dataItemTemplate.AddBinding ("CreatedDateLabel", BindableProperties.TextProperty, "CreatedDate");
            dataItemTemplate.AddBinding ("UserIdLabel", BindableProperties.TextProperty, "UserId");
            dataItemTemplate.AddBinding ("EntityTypeLabel", BindableProperties.TextProperty, "EntityType");

            // Items feeds the table, the template draws each row, and the TwoWay SelectedItem
            // binding below keeps the chosen row in the view model.
            this.AddBinding ("TableView", BindableProperties.ItemsSourceProperty, "Items");
            this.AddBinding ("TableView", BindableProperties.ItemTemplateBindingProperty, dataItemTemplate, true);
            
                        this.AddBinding ("TableView", BindableProperties.SelectedItemProperty,
                             "SelectedItem",
                             BindingMode.TwoWay);
            this.AddBinding ("MailButton", BindableProperties.CommandProperty, "MailCommand");
            this.AddBinding ("ClearButton", BindableProperties.CommandProperty, "ClearCommand");
        }
    }

    public class KitchenDisplayBindingProvider : BindingProvider
    {
        /// <summary>
        /// Binds a kitchen display screen: an order table with single and multiple selection,
        /// filter and refresh buttons, a status button styled by a converter, colour counters and a
        /// notification area.
        /// </summary>
        public KitchenDisplayBindingProvider ()
        {
            this.AddBinding ("TableView", BindableProperties.ItemsSourceProperty, "Items");

            // SelectedItem and SelectedItems are both TwoWay, so the view model sees the single
            // current row and the whole selected set.
            this.AddBinding ("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            this.AddBinding ("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay);

            this.AddBinding ("StoreNameLabel", BindableProperties.TextProperty, "StoreName");

            // AllButton's caption shows ActiveFilter, so the button shows whichever filter the
            // view model reports as active.
            this.AddBinding ("AllButton", BindableProperties.TextProperty, "ActiveFilter");

            this.AddBinding ("RefreshButton", BindableProperties.CommandProperty, "RefreshDataCommand");
            // AllButton and FilterButton both run FilterCommand, so either control opens the same
            // filtering behaviour.
            this.AddBinding ("AllButton", BindableProperties.CommandProperty, "FilterCommand");
            this.AddBinding ("FilterButton", BindableProperties.CommandProperty, "FilterCommand");
            this.AddBinding ("TestButton", BindableProperties.CommandProperty, "TestCommand");

            // One converter instance turns the bound object into style attributes for the status
            // button.
            var peripheralStatusConverter = new PeripheralStatusConverter();
            this.AddBinding ("StatusButton", BindableProperties.CommandProperty, "PeripheralStatusCommand");
            // The path "." binds the whole binding context rather than one member, so the
            // converter receives the view model itself and can read any state it needs to pick a
            // style.
            this.AddBinding ("StatusButton", BindableProperties.StyleAttributesProperty, 
                new BindingDescription(".")
                {
                    Converter = peripheralStatusConverter,
                });

            // Each coloured status control shows the count held in its matching member: RedCount,
            // OrangeCount and GreenCount.
            this.AddBinding ("RedStatus", BindableProperties.TextProperty, "RedCount");
            this.AddBinding ("OrangeStatus", BindableProperties.TextProperty, "OrangeCount");
            this.AddBinding ("GreenStatus", BindableProperties.TextProperty, "GreenCount");

            // NotificationVisible shows or hides the notification label, and its text comes from a
            // view-model member that also happens to be called NotificationLabel.
            this.AddBinding ("NotificationLabel", BindableProperties.IsVisibleProperty, "NotificationVisible");
            this.AddBinding ("NotificationLabel", BindableProperties.TextProperty, "NotificationLabel");
            this.AddBinding ("NotificationButton", BindableProperties.CommandProperty, "NotifCommand");
        }
    }

    public class MainDrawerBindingProvider : BindingProvider
    {
        /// <summary>
        /// Sets the action bar's text to the WelcomeTitle member reached through the view model's
        /// Resources member.
        /// </summary>
        public MainDrawerBindingProvider ()
        {
            this.AddBinding ("ActionBar", BindableProperties.TextProperty, "Resources.WelcomeTitle");
        }
    }

    public class GiftCardInputBindingProvider : BindingProvider
    {
        /// <summary>
        /// Binds a gift card input screen: number and amount labels, rescan and check buttons whose
        /// visibility the view model controls, and OK and cancel commands.
        /// </summary>
        public GiftCardInputBindingProvider ()
        {
            var currencyFormatConverter = new cyleTec.Converters.CurrencyFormatConverter ();

            this.AddBinding ("CardNumberValueLabel", BindableProperties.TextProperty, "CardNumber");
            // The amount label reads CardAmountText through an explicit BindingDescription with no
            // converter, so the member must already hold display text.
            this.AddBinding ("CardAmountValueLabel", BindableProperties.TextProperty, new BindingDescription ("CardAmountText"));
            
            // Rescan and check buttons each have two bindings: one flag that shows or hides the
            // button and one command it runs.
            this.AddBinding ("RescanButton", BindableProperties.IsVisibleProperty, "RescanVisible");
            this.AddBinding ("RescanButton", BindableProperties.CommandProperty, "RescanCommand");

            this.AddBinding ("CheckButton", BindableProperties.IsVisibleProperty, "CheckVisible");
            this.AddBinding ("CheckButton", BindableProperties.CommandProperty, "CheckCommand");
            
            this.AddBinding ("OkButton", BindableProperties.CommandProperty, "OkCommand");
            // CancelButton invokes CloseCommand; the command name differs from the control name.
            this.AddBinding ("CancelButton", BindableProperties.CommandProperty, "CloseCommand");
        }
    }

    public class GiftCardTransactionBindingProvider : BindingProvider
    {
        /// <summary>
        /// Binds a gift card transaction screen: card details read through Item, four state layouts
        /// with their own visibility flags, a duration label and close actions.
        /// </summary>
        public GiftCardTransactionBindingProvider ()
        {
            var currencyFormatConverter = new cyleTec.Converters.CurrencyFormatConverter ();

            // Dotted paths such as "Item.CardNumber" walk into the view model's Item member before
            // reading the field.
            this.AddBinding ("CardNumberValueLabel", BindableProperties.TextProperty, "Item.CardNumber");
            // CurrentAmount is formatted by the currency converter before it becomes label text.
            this.AddBinding ("CardAmountValueLabel", BindableProperties.TextProperty, 
                new BindingDescription ("Item.CurrentAmount") {
                    Converter = currencyFormatConverter
                });
                        // Failed, waiting, main and success layouts each follow a separate
                        // visibility flag, so the view model alone decides which are shown at any
                        // moment.
                        this.AddBinding ("FailedStateLayout", BindableProperties.IsVisibleProperty, "FailedStateVisible");
                        this.AddBinding ("WaitingStateLayout", BindableProperties.IsVisibleProperty, "WaitingStateVisible");
                        this.AddBinding ("MainStateLayout", BindableProperties.IsVisibleProperty, "MainStateVisible");
                        this.AddBinding ("SuccessStateLayout", BindableProperties.IsVisibleProperty, "SuccessStateVisible");
  
            this.AddBinding ("DurationLabel", BindableProperties.TextProperty, "Duration");
            this.AddBinding ("CloseButton", BindableProperties.IsVisibleProperty, "CloseVisible");
            this.AddBinding ("CloseButton", BindableProperties.CommandProperty, "CloseCommand");
            // OkButton and CloseButton both invoke CloseCommand; CloseButton can also be hidden
            // through CloseVisible.
            this.AddBinding ("OkButton", BindableProperties.CommandProperty, "CloseCommand");
        }
    }

    public class ManageGiftCardBindingProvider : BindingProvider
    {
        /// <summary>
        /// Binds a gift card management screen: layout visibility flags, customer and card details
        /// read through Item, two currency-formatted totals and six action buttons.
        /// </summary>
        public ManageGiftCardBindingProvider ()
        {

            //UI controller
            this.AddBinding ("ButtonLayout", BindableProperties.IsVisibleProperty, "ButtonVisible");

            this.AddBinding ("CheckLayout", BindableProperties.IsVisibleProperty, "CheckVisible");
            this.AddBinding ("CheckButton", BindableProperties.CommandProperty, "CheckCommand");

            //data binding
            var currencyFormatConverter = new cyleTec.Converters.CurrencyFormatConverter ();

            // The customer image source is bound like text, from the Item.CustomerImage path.
            this.AddBinding ("CustomerImage", BindableProperties.ImageSourceProperty, "Item.CustomerImage");
            this.AddBinding ("CustomerNameValueLabel", BindableProperties.TextProperty, "Item.CustomerName");
            this.AddBinding ("CardNumberValueLabel", BindableProperties.TextProperty, "Item.CardNumber");
            
            // The card amount comes from Item.CurrentAmountText with no converter, while the two
            // totals below pass through the currency converter.
            this.AddBinding ("CardAmountValueLabel", BindableProperties.TextProperty, 
                new BindingDescription ("Item.CurrentAmountText"));

            this.AddBinding ("TotalTransactionValueLabel", BindableProperties.TextProperty, 
                new BindingDescription ("TotalTransaction") {
                    Converter = currencyFormatConverter
                });

            this.AddBinding ("LastOrderValueLabel", BindableProperties.TextProperty,
                new BindingDescription ("LastOrder") {
                    Converter = currencyFormatConverter
                });

            this.AddBinding ("HistoryButton", BindableProperties.CommandProperty, "HistoryCommand");
            // AdjustButton invokes UpdateCommand; the command name differs from the control name.
            this.AddBinding ("AdjustButton", BindableProperties.CommandProperty, "UpdateCommand");
                        this.AddBinding ("ClearButton", BindableProperties.CommandProperty, "ClearCommand");
            this.AddBinding ("RefundButton", BindableProperties.CommandProperty, "RefundCommand");
            this.AddBinding ("TopUpButton", BindableProperties.CommandProperty, "TopUpCommand");
            this.AddBinding ("PrintBillButton", BindableProperties.CommandProperty, "PrintBillCommand");
        }
    }
		
    public class GiftCardTimelineBindingProvider : BindingProvider
    {
        /// <summary>
        /// Binds an error label that has its own visibility flag, cancel and execute commands, and
        /// the execute button's text.
        /// </summary>
        public GiftCardTimelineBindingProvider ()
        {
            this.AddBinding ("LastErrorLabel", BindableProperties.IsVisibleProperty, "LastErrorVisible");
            this.AddBinding ("LastErrorLabel", BindableProperties.TextProperty, "LastError");

            this.AddBinding ("CancelButton", BindableProperties.CommandProperty, "CancelCommand");
            this.AddBinding ("ExecuteButton", BindableProperties.CommandProperty, "ExecuteCommand");
                        // ExecuteButton's text binding uses "Print" as its path and passes true as
                        // an extra argument, unlike the other text bindings in this provider.
                        this.AddBinding ("ExecuteButton", BindableProperties.TextProperty, "Print", true);
        }
    }
		
    public class SimCardTransactionBindingProvider : BindingProvider
    {
        /// <summary>
        /// Same error label and cancel and execute command bindings as the timeline provider,
        /// without the execute button's text.
        /// </summary>
        public SimCardTransactionBindingProvider ()
        {
            this.AddBinding ("LastErrorLabel", BindableProperties.IsVisibleProperty, "LastErrorVisible");
            this.AddBinding ("LastErrorLabel", BindableProperties.TextProperty, "LastError");

            this.AddBinding ("CancelButton", BindableProperties.CommandProperty, "CancelCommand");
            this.AddBinding ("ExecuteButton", BindableProperties.CommandProperty, "ExecuteCommand");
        }
    }

    public class AdvancedRefundBindingProvider : BindingProvider
    {
        /// <summary>
        /// Binds a refund screen: a table of payments whose rows show name and amount, a selection
        /// command and a warning label.
        /// </summary>
        public AdvancedRefundBindingProvider ()
        {
            var currencyFormatConverter = new cyleTec.Converters.CurrencyFormatConverter ();
            var priceBeforeLabelStyleConverter = new PriceBeforeLabelStyleConverter ();

            // Each payment row shows GatewayAndName as its main text and Amount, formatted as
            // currency, in DetailTextLabel.
            var paymentItemTemplate = new ItemBindingDescription {
                DisplayMemberPath = "GatewayAndName",
            };            
            paymentItemTemplate.AddBinding("DetailTextLabel", BindableProperties.TextProperty, 
                                           new BindingDescription("Amount") {
                Converter = currencyFormatConverter
            });

            this.AddBinding ("TableView", BindableProperties.ItemsSourceProperty, "Items");
            this.AddBinding ("TableView", BindableProperties.ItemTemplateBindingProperty, paymentItemTemplate, true);
            // Choosing a row invokes SelectedCommand, bound TwoWay, instead of setting a
            // SelectedItem.
            this.AddBinding ("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand", BindingMode.TwoWay);

            // MergeInfoLabel shows the view model's Warning member.
            this.AddBinding ("MergeInfoLabel", BindableProperties.TextProperty, "Warning");
        }
    }

    public class FulfillBindingProvider : BindingProvider
    {
        /// <summary>
        /// Binds a fulfilment screen: a rich product row template, a table in editing mode with
        /// selection bindings, and four currency-formatted footer totals.
        /// </summary>
        public FulfillBindingProvider ()
        {
            var currencyFormatConverter = new cyleTec.Converters.CurrencyFormatConverter ();
            var priceBeforeLabelStyleConverter = new PriceBeforeLabelStyleConverter ();

            // Row text is the nested path Product.ProductHeader.Name, so every row item must
            // expose Product, then ProductHeader, then Name.
            var productItemTemplate = new ItemBindingDescription {
                DisplayMemberPath = "Product.ProductHeader.Name"
            };
            // FloatButton's visibility is registered through AddViewModelBinding rather than
            // AddBinding like the rest of the row, so its source path is resolved through that
            // call.
            productItemTemplate.AddViewModelBinding ("FloatButton", BindableProperties.IsVisibleProperty, "FloatButtonVisible");
            // Text2 has two bindings on one control: its text from IndividualPriceText and its
            // visibility from IndividualPriceTextVisible.
            productItemTemplate.AddBinding ("Text2", BindableProperties.TextProperty, "IndividualPriceText");
            productItemTemplate.AddBinding ("Text2", BindableProperties.IsVisibleProperty, "IndividualPriceTextVisible");
            productItemTemplate.AddBinding ("OutOfStockLayout", BindableProperties.IsVisibleProperty, "IsOutOfStock");
            productItemTemplate.AddBinding ("DetailsLabel", BindableProperties.TextProperty, "Details");
            productItemTemplate.AddBinding ("DetailsLayout", BindableProperties.IsVisibleProperty, "DetailVisible");
            productItemTemplate.AddBinding ("NumberLabel", BindableProperties.TextProperty, "Quantity");
            productItemTemplate.AddBinding ("TotalPriceLabel", BindableProperties.TextProperty, 
                                                new BindingDescription ("DisplayPrice") {
                Converter = currencyFormatConverter
            });
            productItemTemplate.AddBinding ("RefundStatusLabel", BindableProperties.IsVisibleProperty, "RefundStatusVisible");
            productItemTemplate.AddBinding ("RefundStatusLabel", BindableProperties.TextProperty, "RefundStatus");
            // The "." path passes the row item itself as the command parameter, so ClickCommand,
            // bound just below, learns which row was tapped.
            productItemTemplate.AddBinding ("RefundQuantityEditText", BindableProperties.CommandParameterProperty, ".");
            productItemTemplate.AddViewModelBinding ("RefundQuantityEditText", BindableProperties.CommandProperty, "ClickCommand");
            // TwoWay with the OnPropertyChanged trigger writes each edit of the quantity field
            // back to FulfilledQuantity as soon as the value changes.
            productItemTemplate.AddBinding ("RefundQuantityEditText", BindableProperties.ValueProperty,
                            new BindingDescription ("FulfilledQuantity", BindingMode.TwoWay, Intersoft.Fensalix.UpdateSourceTrigger.OnPropertyChanged));
            // The field's ValueMemberPath property is bound TwoWay to FulfillMaxValue with the
            // same trigger.
            productItemTemplate.AddBinding ("RefundQuantityEditText", BindableProperties.ValueMemberPathProperty,
                            new BindingDescription ("FulfillMaxValue", BindingMode.TwoWay, Intersoft.Fensalix.UpdateSourceTrigger.OnPropertyChanged));
            productItemTemplate.AddBinding ("PromotionLabel", BindableProperties.TextProperty, "PromotionDetail");
            productItemTemplate.AddBinding("PromotionLayout", BindableProperties.IsVisibleProperty, "IsHavePromotion");
            // PriceBeforeLabel gets three bindings: its text is OriginalPrice formatted as
            // currency, its visibility follows OiginalPriceVisible, and its style comes from
            // OriginalPrice through the style converter.
            productItemTemplate.AddBinding ("PriceBeforeLabel", BindableProperties.TextProperty, 
                                                new BindingDescription ("OriginalPrice") {
                Converter = currencyFormatConverter
            });
            productItemTemplate.AddBinding("PriceBeforeLabel", BindableProperties.IsVisibleProperty, "OiginalPriceVisible");
            productItemTemplate.AddBinding ("PriceBeforeLabel", BindableProperties.StyleAttributesProperty, 
                                                new BindingDescription ("OriginalPrice") {
                Converter = priceBeforeLabelStyleConverter
            });
            productItemTemplate.AddBinding("TransactionName", BindableProperties.TextProperty, "Gateway");
            // TransactionAmount formats the row's Amount with the shared currency converter.
            productItemTemplate.AddBinding("TransactionAmount", BindableProperties.TextProperty, 
                                           new BindingDescription("Amount") {
                Converter = currencyFormatConverter
            });

			// IsEditing switches the table's editing state from the view model.
			this.AddBinding ("TableView", BindableProperties.IsEditingProperty, "IsEditing");
            this.AddBinding ("TableView", BindableProperties.ItemsSourceProperty, "Items");
            this.AddBinding ("TableView", BindableProperties.ItemTemplateBindingProperty, productItemTemplate, true);
            // Selection is bound three ways at once: the SelectedCommand, the single SelectedItem
            // and the SelectedItems set, all TwoWay.
            this.AddBinding ("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand", BindingMode.TwoWay);
            this.AddBinding ("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            this.AddBinding ("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay);
            //FOOTER
            this.AddBinding ("RefundedSubtotalLabel", BindableProperties.TextProperty, 
                                        new BindingDescription ("SubtotalRefund") {
                Converter = currencyFormatConverter
            });
            this.AddBinding ("RefundedTaxLabel", BindableProperties.TextProperty, 
                                        new BindingDescription ("TaxRefund") {
                Converter = currencyFormatConverter
            });
            this.AddBinding ("RemainingLabel", BindableProperties.TextProperty, 
                                        new BindingDescription ("RemainingOnOrder") {
                Converter = currencyFormatConverter
            });
            this.AddBinding ("RefundedTotalLabel", BindableProperties.TextProperty, 
                                        new BindingDescription ("TotalRefund") {
                Converter = currencyFormatConverter
            });
        }
    }

    public class OrderListBindingProvider : BindingProvider
    {
        /// <summary>
        /// Binds an order list: a row template whose contents depend on the device kind, a table
        /// with batch updating, selection, edit actions and detail navigation, and header controls.
        /// </summary>
        public OrderListBindingProvider ()
        {
            var currencyFormatConverter = new cyleTec.Converters.CurrencyFormatConverter ();
            var timeConverter = new cyleTec.Converters.TimeConverter ();
            var statusConverter = new OwnerOrderListStatusConverter ();
            // The template sets no DisplayMemberPath; every row value comes from its own
            // AddBinding, with dates through the time converter and amounts through the currency
            // converter.
            var orderItemTemplate = new ItemBindingDescription ();
            orderItemTemplate.AddBinding ("DateLabel", BindableProperties.TextProperty, 
                                          new BindingDescription ("ClosedDate") { 
                Converter = timeConverter });
            orderItemTemplate.AddBinding ("AmountLabel", BindableProperties.TextProperty, 
                                          new BindingDescription ("TotalAmount") { 
                Converter = currencyFormatConverter });
            orderItemTemplate.AddBinding ("OrderNumberLabel", BindableProperties.TextProperty, "OrderReferenceAndChannelOrderId");
            orderItemTemplate.AddBinding ("CustomerNameLabel", BindableProperties.TextProperty, "Customer.FullName");

            // The device kind is read once from the application service while the provider is
            // built, so the row layout does not change afterwards.
            var deviceKind = Intersoft.Fensalix.ServiceProvider.GetService<IApplicationService> ().GetContext ().Device.Kind;
            // Only on desktop are notes, payment and fulfilment statuses and the cashier name
            // added; on desktop a row has 11 bindings, on any other kind it has 4.
            if (deviceKind == DeviceKind.Desktop) {
                orderItemTemplate.AddBinding ("NoteLayout", BindableProperties.IsVisibleProperty, "NoteVisible");
                orderItemTemplate.AddBinding ("NoteLabel", BindableProperties.TextProperty, "Notes");
                orderItemTemplate.AddBinding ("PaymentStatusLabel", BindableProperties.TextProperty, "PaymentStatusText");
                orderItemTemplate.AddBinding ("FulfillmentStatusLabel", BindableProperties.TextProperty, "FulfillmentStatusText");
                // Each status label takes its text and its style from the same member, the style
                // passing through the shared status converter.
                orderItemTemplate.AddBinding ("PaymentStatusLabel", BindableProperties.StyleAttributesProperty, 
                    new BindingDescription ("PaymentStatusText") {
                        Converter = statusConverter
                    });
                orderItemTemplate.AddBinding ("FulfillmentStatusLabel", BindableProperties.StyleAttributesProperty,
                    new BindingDescription ("FulfillmentStatusText") {
                        Converter = statusConverter
                    });
                orderItemTemplate.AddBinding ("CashierNameLabel", BindableProperties.TextProperty, "OwnerCashierName");
            }
            
            // IsBatchUpdating is bound so the view model can mark when the table is in a batch of
            // updates.
            this.AddBinding ("TableView", BindableProperties.IsBatchUpdatingProperty, "IsBatchUpdating");
            this.AddBinding ("TableView", BindableProperties.ItemsSourceProperty, "Items");
            this.AddBinding ("TableView", BindableProperties.ItemTemplateBindingProperty, orderItemTemplate, true);
            this.AddBinding ("TableView", BindableProperties.EditActionCommandProperty, "EditActionCommand");
            this.AddBinding ("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");
            this.AddBinding ("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            this.AddBinding ("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay);
            // Opening a row's detail navigates to OrderListDetailViewModel, given as a target
            // object instead of a path.
            this.AddBinding ("TableView", BindableProperties.DetailNavigationTargetProperty, 
                new Intersoft.Fensalix.NavigationTarget (typeof (ViewModels.OrderListDetailViewModel)), true);

            // HeaderVisible shows or hides the whole header layout that holds the header text and
            // the sync, filter and scan buttons.
            this.AddBinding ("OrderListHeaderLayout", BindableProperties.IsVisibleProperty, "HeaderVisible");
            this.AddBinding ("SyncButton", BindableProperties.CommandProperty, "SyncCommand");
            this.AddBinding ("HeaderText", BindableProperties.TextProperty, "HeaderText");
            this.AddBinding ("FilterButton", BindableProperties.CommandProperty, "FilterCommand");
            this.AddBinding ("ScanButton", BindableProperties.CommandProperty, "ScanCommand");
        }
    }
}
