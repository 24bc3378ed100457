/*
 * Builds the reservation and check-out form from attributes. The IsReservation switch writes the
 * view model's IsReservation, the same flag that shows the Detail section. The switch in CheckOut
 * writes UseExistingCustomer, which shows either the existing-customer button or the typed name
 * through the UseExistingCustomer and NotUseExistingCustomer flags. The buttons run view-model
 * commands for customer, party size and table, and display the resulting texts.
 */
using System;
using System.Linq;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;
using cyleTec.Converters;
using cyleTec.ViewModels;

namespace cyleTec.Models
{
    [Form(Title = "")]
    public class ReservationFormMetadata
    {
        [Section]
        [VisibilityBinding(Path = "IsReservationVisible", SourceType = BindingSourceType.ViewModel)]
        public static IsReservationSection IsReservation;

        /// <summary>
        /// This section holds the UseExistingCustomer switch that decides whether Customer or Name
        /// is shown, and it carries no visibility binding of its own.
        /// </summary>
        [Section]
        public static UseExistingCustomerSection CheckOut;

		[Section]
		[VisibilityBinding(Path = "UseExistingCustomer", SourceType = BindingSourceType.ViewModel)]
		public static CustomerSection Customer;

        /// <summary>
        /// Shown through the separate NotUseExistingCustomer flag; the view model has to keep it
        /// the inverse of UseExistingCustomer for exactly one of Customer and Name to appear.
        /// </summary>
        [Section]
		[VisibilityBinding(Path = "NotUseExistingCustomer", SourceType = BindingSourceType.ViewModel)]
		public static NameSection Name;

        [Section]
        public static MainDetailSection MainDetail;

        [Section]
        [VisibilityBinding(Path = "IsReservation", SourceType = BindingSourceType.ViewModel)]
        public static DetailSection Detail;

        [Section]
        [VisibilityBinding(Path = "SelectMenuVisible", SourceType = BindingSourceType.ViewModel)]
        public static SelectMenuSection SelectMenu;

        public class IsReservationSection
        {
            [Editor(EditorType.Switch)]
            [Display(CaptionKey = "IsReservation")]
            [Binding(Path = "IsReservation", SourceType = BindingSourceType.ViewModel)]
            public static string IsReservation;
        }

        public class SelectMenuSection
        {
            [Editor(EditorType.Switch)]
            [Display(CaptionKey = "SelectMenu")]
            [Binding(Path = "SelectMenu", SourceType = BindingSourceType.ViewModel)]
            public static string SelectMenu;
        }

	    public class UseExistingCustomerSection
	    {
		    [Editor(EditorType.Switch)]
		    [Display(CaptionKey = "UseExistingCustomer")]
		    [Binding(Path = "UseExistingCustomer", SourceType = BindingSourceType.ViewModel)]
		    public static string UseExistingCustomer;
	    }

		public class CustomerSection
		{
			[Display(CaptionKey = "AddCustomer")]
			[Editor(EditorType.Button)]
			[CommandBinding(Path = "AddCustomerCommand", SourceType = BindingSourceType.ViewModel)]
			[Binding(Path = "CustomerName", SourceType = BindingSourceType.ViewModel)]
			public static string AddCustomerCommand;
		}

        public class NameSection
        {
			/// <summary>
			/// Name, Phone and Email bind two-way with no source type, so edits go back to the
			/// form's default source rather than to an explicitly named view model.
			/// </summary>
			[Display(CaptionKey = "Name")]
            [Editor(EditorType.StringInput)]
            [Binding(Path = "Name", Mode = BindingMode.TwoWay)]
            public static string Name;
        } 

        public class MainDetailSection
        {
			[Display(CaptionKey = "Phone")]
            [Binding(Path = "Phone", Mode = BindingMode.TwoWay)]
            [Editor(EditorType.StringInput)]
            public static string Phone;

			/// <summary>
			/// The party-size button runs EditQuantityCommand and displays PaxText; the count
			/// itself is not typed here.
			/// </summary>
			[Display(CaptionKey = "PersonNumber")]
			[Editor(EditorType.Button)]
			[CommandBinding(Path = "EditQuantityCommand", SourceType = BindingSourceType.ViewModel)]
		    [Binding(Path = "PaxText", SourceType = BindingSourceType.ViewModel)]
			public static string EditQuantityCommand;

			/// <summary>
			/// Note carries no binding attribute, unlike the other inputs in this section.
			/// </summary>
			[Display(CaptionKey = "Note")]
		    [Editor(EditorType.StringInput)]
			public static string Note;
			
	    }

        public class DetailSection
        {
			[Display(CaptionKey = "Email")]
			[Binding(Path = "Email", Mode = BindingMode.TwoWay)]
			[Editor(EditorType.StringInput)]
			public static string Email;

			/// <summary>
			/// ReservationDateConverter converts in both directions between the bound
			/// ReservationDate and the date-time picker.
			/// </summary>
			[Display(CaptionKey = "ReservationDate")]
			[Editor(EditorType.DateTimePicker)]
			[Binding(Path = "ReservationDate", ConverterType = typeof(ReservationDateConverter), Mode = BindingMode.TwoWay)]
			public static string ReservationDate;

			[Display(CaptionKey = "AddTable")]
			[Editor(EditorType.Button)]
			[CommandBinding(Path = "AddTableCommand", SourceType = BindingSourceType.ViewModel)]
			[Binding(Path = "TableName", SourceType = BindingSourceType.ViewModel)]
			public static string AddTableCommand;

			/// <summary>
			/// Durations come from ReservationDurationListViewModel, labelled by Value. The
			/// selection is stored in Duration, and Duration.Value is displayed.
			/// </summary>
			[Editor(EditorType.Picker)]
			[Display(CaptionKey = "Duration")]
			[SelectionInput(SelectionMode.Single, DisplayMemberPath = "Value",
				ListSourceType = typeof(ReservationDurationListViewModel))]
			[Binding(Path = "Duration.Value")]
			[SelectedItemBinding(Path = "Duration")]
			public static ReservationDuration Duration;

        }
    }
}
