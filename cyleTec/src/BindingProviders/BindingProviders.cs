/*
 * Declares how the views of several screens are wired to their view models. Each constructor
 * registers bindings from a named view element and one of its bindable properties to a property
 * path on the view model. List screens build an ItemBindingDescription whose entries are resolved
 * against each row's data. They attach it to the TableView together with an items source, a
 * two-way selected item, and either a selected command or a detail navigation target. No state is
 * kept beyond the registered bindings, and all the work happens in the constructors.
 */
using cyleTec.Converters;
using cyleTec.Models;
using cyleTec.Models.FormsModel;
using cyleTec.ViewModels;
using cyleTec.ViewModels.AppointmentsModule;
using cyleTec.ViewModels.CheckOut;
using cyleTec.ViewModels.IdentityModule;
using cyleTec.ViewModels.ItemsModule;
using cyleTec.ViewModels.OrdersModule;
using cyleTec.Core.ViewModels.SettingsModule;
using cyleTec.ViewModels.SettingsModule;
using cyleTec.Views;
using Intersoft.Fensalix;
using cyleTec.DomainModels.Models;
namespace cyleTec.BindingProviders
{
	/// <summary>
	/// BindingProvider class for UpcomingOrderDetailViewModel
	/// </summary>
	public class UpcomingOrderDetailBindingProvider : BindingProvider
	{
		/// <summary>
		/// Each of the three buttons gets two bindings, one for its caption and one for its
		/// command, so both its text and its action come from the view model.
		/// </summary>
		public UpcomingOrderDetailBindingProvider()
		{
			AddBinding("DateLabel", BindableProperties.TextProperty, "DateLabel");
			AddBinding("TableNameLabel", BindableProperties.TextProperty, "TableNameLabel");
			AddBinding("OrderReferenceLabel", BindableProperties.TextProperty, "OrderReferenceLabel");
			AddBinding("CustomerNameLabel", BindableProperties.TextProperty, "CustomerNameLabel");
			AddBinding("TotalPaxLabel", BindableProperties.TextProperty, "TotalPaxLabel");
			AddBinding("TotalPriceLabel", BindableProperties.TextProperty, "TotalPriceLabel");
			AddBinding("EditButton", BindableProperties.TextProperty, "EditText");
			AddBinding("CheckInButton", BindableProperties.TextProperty, "CheckInText");
			AddBinding("CancelButton", BindableProperties.TextProperty, "CancelText");
			AddBinding("EditButton", BindableProperties.CommandProperty, "EditCommand");
			AddBinding("CheckInButton", BindableProperties.CommandProperty, "CheckInCommand");
			AddBinding("CancelButton", BindableProperties.CommandProperty, "CancelCommand");
		}
	}
}

namespace cyleTec.BindingProviders
{
	/// <summary>
	/// BindingProvider class for SynchronizationLogsDiagnosticViewModel
	/// </summary>
	public class SynchronizationLogsDiagnosticBindingProvider : BindingProvider
	{
		/// <summary>
		/// Log entries fill a table where each row shows the message, the timestamp and a severity
		/// icon. Selecting a row pushes the synchronization log detail screen, and the toolbar
		/// buttons bind only commands.
		/// </summary>
		public SynchronizationLogsDiagnosticBindingProvider()
		{
			ItemBindingDescription itemTemplate0 = new ItemBindingDescription();
			itemTemplate0.AddBinding("MessageLabel", BindableProperties.TextProperty, "Message");
			itemTemplate0.AddBinding("TimeStampLabel", BindableProperties.TextProperty, "TimeStamp");
			// The Severity value passes through SeverityConverter before it reaches the image
			// source, so the icon is chosen from the severity rather than bound to it directly.
			itemTemplate0.AddBinding("SeverityImage", BindableProperties.ImageSourceProperty, new BindingDescription("Severity") {Converter = new SeverityConverter()});
			AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
			AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemTemplate0, true);
			// TwoWay lets a row tap write back into SelectedItem on the view model, not just
			// reflect it.
			AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
			AddBinding("TableView", BindableProperties.DetailNavigationTargetProperty, new NavigationTarget(typeof(cyleTec.ViewModels.SynchronizationLogDetailViewModel), NavigationMode.Push), true);
			AddBinding("FilterButton", BindableProperties.CommandProperty, "FilterCommand");
			AddBinding("ClearButton", BindableProperties.CommandProperty, "ClearCommand");
			AddBinding("MailButton", BindableProperties.CommandProperty, "MailCommand");
		}
	}
}

namespace cyleTec.BindingProviders
{
	/// <summary>
	/// BindingProvider class for LogsDiagnosticViewModel
	/// </summary>
	public class LogsDiagnosticBindingProvider : BindingProvider
	{
		/// <summary>
		/// The layout and bindings match the synchronization log provider above; only the detail
		/// target differs, which pushes LogDetailViewModel instead.
		/// </summary>
		public LogsDiagnosticBindingProvider()
		{
			ItemBindingDescription itemTemplate0 = new ItemBindingDescription();
			itemTemplate0.AddBinding("MessageLabel", BindableProperties.TextProperty, "Message");
			itemTemplate0.AddBinding("TimeStampLabel", BindableProperties.TextProperty, "TimeStamp");
			itemTemplate0.AddBinding("SeverityImage", BindableProperties.ImageSourceProperty, new BindingDescription("Severity") {Converter = new SeverityConverter()});
			AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
			AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemTemplate0, true);
			AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
			AddBinding("TableView", BindableProperties.DetailNavigationTargetProperty, new NavigationTarget(typeof(cyleTec.ViewModels.LogDetailViewModel), NavigationMode.Push), true);
			AddBinding("FilterButton", BindableProperties.CommandProperty, "FilterCommand");
			AddBinding("ClearButton", BindableProperties.CommandProperty, "ClearCommand");
			AddBinding("MailButton", BindableProperties.CommandProperty, "MailCommand");
		}
	}
}

namespace cyleTec.BindingProviders
{
	/// <summary>
	/// BindingProvider class for OrderListViewModel
	/// </summary>
	public class OrderDtoBindingProvider : BindingProvider
	{
		/// <summary>
		/// Order rows show the reference, reason, created date and a preformatted amount. Tapping a
		/// row both updates SelectedItem and invokes SelectedCommand, and EmptyDtoLabel takes its
		/// text from EmptyText.
		/// </summary>
		public OrderDtoBindingProvider()
		{
			ItemBindingDescription itemTemplate0 = new ItemBindingDescription();
			itemTemplate0.AddBinding("OrderReferenceLabel", BindableProperties.TextProperty, "OrderReference");
			itemTemplate0.AddBinding("ReasonLabel", BindableProperties.TextProperty, "Reason");
			itemTemplate0.AddBinding("DateLabel", BindableProperties.TextProperty, "CreatedDate");
			// AmountFormatted is bound straight to the label text, so any currency formatting must
			// already be done on the row object.
			itemTemplate0.AddBinding("AmountLabel", BindableProperties.TextProperty, "AmountFormatted");
			AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
			AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemTemplate0, true);
			AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
			AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");
			AddBinding("EmptyDtoLabel", BindableProperties.TextProperty, "EmptyText");
		}
	}
}


namespace cyleTec.BindingProviders
{
	/// <summary>
	/// BindingProvider class for SynchronizationInfoViewModel
	/// </summary>
	public class SynchronizationInfoBindingProvider2 : SynchronizationInfoBindingProvider
	{
		/// <summary>
		/// The base constructor runs first. Every binding of SynchronizationInfoBindingProvider,
		/// including its TableView bindings and its SyncButton, ClearButton and MailButton
		/// commands, is therefore registered before the ones below, which bind the TableView again
		/// with a shorter item template.
		/// </summary>
		public SynchronizationInfoBindingProvider2()
		{
			ItemBindingDescription itemTemplate0 = new ItemBindingDescription();
			itemTemplate0.AddBinding("ChannelName2Label", BindableProperties.TextProperty, "ChannelName2");
			itemTemplate0.AddBinding("State2Label", BindableProperties.TextProperty, "State2");
			itemTemplate0.AddBinding("StatusIcon", BindableProperties.ImageSourceProperty, "StatusIcon");
			itemTemplate0.AddBinding("LastSyncedDateLabel", BindableProperties.TextProperty, "LastSyncedDate");
			// SyncButton and DetailButton inside a row take their commands through
			// AddViewModelBinding, unlike the row's other entries. Their command parameter path
			// '.' is the row's own data, so the command learns which channel was tapped.
			itemTemplate0.AddViewModelBinding("SyncButton", BindableProperties.CommandProperty, "SyncSelectedChannelCommand");
			itemTemplate0.AddBinding("SyncButton", BindableProperties.CommandParameterProperty, ".");
			itemTemplate0.AddViewModelBinding("DetailButton", BindableProperties.CommandProperty, "DetailCommand");
			itemTemplate0.AddBinding("DetailButton", BindableProperties.CommandParameterProperty, ".");
			// The element named SyncButtonVisibilityState has IsVisible bound to
			// SyncButtonVisible, so each row decides this visibility from its own data.
			itemTemplate0.AddBinding("SyncButtonVisibilityState", BindableProperties.IsVisibleProperty, "SyncButtonVisible");
			AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
			AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemTemplate0, true);
			AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
			AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");
		}
	}
}

namespace cyleTec.BindingProviders
{
	/// <summary>
	/// BindingProvider class for SynchronizationInfoViewModel
	/// </summary>
	public class SynchronizationInfoBindingProvider : BindingProvider
	{
		/// <summary>
		/// Each channel row shows its state, the pending change text, the last fetched entities,
		/// the client and server times for syncing, synced, saving and saved, and any error.
		/// </summary>
		public SynchronizationInfoBindingProvider()
		{
			ItemBindingDescription itemTemplate0 = new ItemBindingDescription();
			itemTemplate0.AddBinding("ChannelNameLabel", BindableProperties.TextProperty, "ChannelName");
			itemTemplate0.AddBinding("StateLabel", BindableProperties.TextProperty, "State");
			itemTemplate0.AddBinding("PendingEntitiesLabel", BindableProperties.TextProperty, "PendingChangesString");
			itemTemplate0.AddBinding("LastFetchedEntitiesLabel", BindableProperties.TextProperty, "LastFetchedEntities");
			itemTemplate0.AddBinding("ClientSyncingDateLabel", BindableProperties.TextProperty, "ClientSyncingDate");
			itemTemplate0.AddBinding("ClientSyncedDateLabel", BindableProperties.TextProperty, "ClientSyncedDate");
			itemTemplate0.AddBinding("ClientSavingDateLabel", BindableProperties.TextProperty, "ClientSavingDate");
			itemTemplate0.AddBinding("ClientSavedDateLabel", BindableProperties.TextProperty, "ClientSavedDate");
			itemTemplate0.AddBinding("ServerSyncingDateLabel", BindableProperties.TextProperty, "ServerSyncingDate");
			itemTemplate0.AddBinding("ServerSyncedDateLabel", BindableProperties.TextProperty, "ServerSyncedDate");
			itemTemplate0.AddBinding("ServerSavingDateLabel", BindableProperties.TextProperty, "ServerSavingDate");
			itemTemplate0.AddBinding("ServerSavedDateLabel", BindableProperties.TextProperty, "ServerSavedDate");
			itemTemplate0.AddBinding("ErrorLabel", BindableProperties.TextProperty, "Error");
			AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items");
			AddBinding("TableView", BindableProperties.ItemTemplateBindingProperty, itemTemplate0, true);
			AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
			AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand");
			// This SyncButton is a screen-level button bound to SyncCommand, while the derived
			// provider's row template reuses the name SyncButton for a per-row button.
			AddBinding("SyncButton", BindableProperties.CommandProperty, "SyncCommand");
			AddBinding("ClearButton", BindableProperties.CommandProperty, "ClearCommand");
			AddBinding("MailButton", BindableProperties.CommandProperty, "MailCommand");
		}
	}
}
