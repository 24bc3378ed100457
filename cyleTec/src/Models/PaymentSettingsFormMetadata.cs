/*
 * Describes a "Settings" form through attributes, with a section of on/off switches for payment
 * methods and a section with a multi-select list of custom payment types. Everything beyond the
 * plain switches is tied to view-model properties named in the bindings. The view model behind
 * this form therefore has to expose CustomPaymentVisible, TadaPaymentVisible,
 * SelectedCustomPayment, SelectedCustomPayments and CustomPayments.
 */
using Intersoft.Fensalix.Forms;
using cyleTec.ViewModels;
using Intersoft.Fensalix;
using System.Collections.ObjectModel;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.Models
{
    [Form(Title = "Settings")]
    public class PaymentSettingsFormMetadata
    {
        [Section(HeaderKey = "Payment")]
        public static PaymentSection Payment;

        [Section(HeaderKey = "CustomPayment")]
        [VisibilityBinding(Path = "CustomPaymentVisible", SourceType = BindingSourceType.ViewModel)]
        public static CustomPaymentSection CustomPayment;

        public class PaymentSection
        {
            [Display(CaptionKey = "EnableCash")]
            [Editor(EditorType.Switch)]
            public static bool EnableCash;

            [Display(CaptionKey = "EnableCreditCard")]
            [Editor(EditorType.Switch)]
            public static bool EnableCreditCard;

            [Display(CaptionKey = "EnableExternalCredit")]
            [Editor(EditorType.Switch)]
            public static bool EnableExternalCredit;

            [Display(CaptionKey = "EnableExternalDebit")]
            [Editor(EditorType.Switch)]
            public static bool EnableExternalDebit;

            [Display(CaptionKey = "EnableStoreCredit")]
            [Editor(EditorType.Switch)]
            public static bool EnableStoreCredit;

            [Display(CaptionKey = "EnableGiftCard")]
            [Editor(EditorType.Switch)]
            public static bool EnableGiftCard;

            [Display(CaptionKey = "EnableCustomPayment")]
            [Editor(EditorType.Switch)]
            public static bool EnableCustomPayment;

			/// <summary>
			/// Unlike the other switches, this one uses a fixed caption instead of a caption key,
			/// and the view model can hide it through TadaPaymentVisible.
			/// </summary>
			[Display(Caption= "Enable Tada Payment")]
			[Editor(EditorType.Switch)]
			[VisibilityBinding(Path = "TadaPaymentVisible", SourceType = BindingSourceType.ViewModel)]
			public static bool EnableTadaPayment;
        }

        public class CustomPaymentSection
        {
        
            /// <summary>
            /// Rows come from the view model's CustomPayments and are labelled by each item's Name.
            /// Selection is by tap in multiple mode. Both a single SelectedCustomPayment and the
            /// set SelectedCustomPayments are bound, so the view model sees the selection both
            /// ways.
            /// </summary>
            [Editor(EditorType.ListView)]
            [ListView(DisplayMemberPath = "Name", InteractionMode = ListViewInteractionMode.SelectOnClick)]
            [SelectionInput(SelectionMode.Multiple)]
            [SelectedItemBinding(Path = "SelectedCustomPayment", SourceType = BindingSourceType.ViewModel)]
            [SelectedItemsBinding(Path = "SelectedCustomPayments", SourceType = BindingSourceType.ViewModel)]
            [Binding(Path = "CustomPayments", SourceType = BindingSourceType.ViewModel)]
			public ObservableCollection<PaymentType> CustomPayments;
        }


    }
}
