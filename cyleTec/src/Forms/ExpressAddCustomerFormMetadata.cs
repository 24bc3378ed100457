/*
 * Declares a checkout form whose six sections each have their visibility bound to a separate
 * view-model flag, so one definition covers POS order types and restaurant table and dine-in
 * details. The order type is picked from ExpressOrderTypeListViewModel. Customer and table rows
 * are link buttons that show a bound name and run a view-model command, and the dine-in section
 * takes a person count. Fields are never assigned here; values and actions live in the view model.
 */
using System;
using Intersoft.Fensalix.Forms;
using cyleTec.ViewModels.Common;
using Intersoft.Fensalix;
using cyleTec.Forms.ViewModels;
using cyleTec.ViewModels;

namespace cyleTec.Models
{
    [Form(Title = "Settings")]
    public class ExpressAddCustomerFormMetadata
    {
        #region Checkout
        [Section]
        [VisibilityBinding(Path = "IsPosOrder", SourceType = BindingSourceType.ViewModel)]
        public static CheckOutSection CheckOut;

        public class CheckOutSection
        {
            /// <summary>
            /// Type is chosen from ExpressOrderTypeListViewModel entries shown by Name;
            /// SelectedItemBinding targets Type and the text binding is Type.Name, neither setting
            /// a SourceType.
            /// </summary>
            [Editor(EditorType.SelectionInput)]
            [Display(CaptionKey = "Type")]
            [Binding(Path = "Type.Name")]
            [SelectionInput(DisplayMemberPath = "Name", ListSourceType = typeof(ExpressOrderTypeListViewModel))]
            [SelectedItemBinding(Path = "Type")]
            public static ExpressOrderTypeDisplay Type;
        }
        #endregion

        #region Restaurant
        [Section]
        [VisibilityBinding(Path = "IsFnB", SourceType = BindingSourceType.ViewModel)]
        public static RestaurantSection Restaurant;
        public class RestaurantSection
        {
            [Editor(EditorType.LinkButton)]
            [Display(CaptionKey = "AddCustomer")]
            [CommandBinding(Path = "AddCustomerCommand", SourceType = BindingSourceType.ViewModel)]

            [Binding(Path = "CustomerName", SourceType = BindingSourceType.ViewModel)]
            public static string AddCustomerCommand;
        }

        /// <summary>
        /// ChangeTable and Table both run AddTableCommand and show TableName; they differ only in
        /// caption key and in the flag that governs them, ChangeTableVisible versus TableVisible.
        /// </summary>
        [Section]
        [VisibilityBinding(Path = "ChangeTableVisible", SourceType = BindingSourceType.ViewModel)]
        public static ChangeTableSection ChangeTable;
        public class ChangeTableSection
        {
            [Editor(EditorType.LinkButton)]
            [Display(CaptionKey = "ChangeTable")]
            [CommandBinding(Path = "AddTableCommand", SourceType = BindingSourceType.ViewModel)]
           
            [Binding(Path = "TableName", SourceType = BindingSourceType.ViewModel)]
            public static string AddTableCommand;
        }

        [Section]
        [VisibilityBinding(Path = "TableVisible", SourceType = BindingSourceType.ViewModel)]
        public static TableSection Table;
        public class TableSection
        {
            [Editor(EditorType.LinkButton)]
            [Display(CaptionKey ="AddTable")]
            [CommandBinding(Path = "AddTableCommand", SourceType = BindingSourceType.ViewModel)]
            
            [Binding(Path="TableName", SourceType = BindingSourceType.ViewModel)]
            public static string AddTableCommand;
        }

        /// <summary>
        /// The extra-table row has its own command and name, AddAdditionalTableCommand and
        /// AdditionalTableName, with visibility bound to AdditionalTableVisible.
        /// </summary>
        [Section]
        [VisibilityBinding(Path = "AdditionalTableVisible", SourceType = BindingSourceType.ViewModel)]
        public static AdditionalTableSection AdditionalTable;
        public class AdditionalTableSection
        {
            [Editor(EditorType.LinkButton)]
            [Display(CaptionKey ="AddAdditionalTable")]
            [CommandBinding(Path = "AddAdditionalTableCommand", SourceType = BindingSourceType.ViewModel)]
            
            [Binding(Path="AdditionalTableName", SourceType = BindingSourceType.ViewModel)]
            public static string AddAdditionalTableCommand;
        }

        [Section]
        [VisibilityBinding(Path = "IsDineIn", SourceType = BindingSourceType.ViewModel)]
        public static DineInSection DineIn;
        public class DineInSection
        {
            /// <summary>
            /// The person count is declared to range from 1 up to int.MaxValue, so 0 or a negative
            /// entry falls outside it; the field also carries a command binding to
            /// EditQuantityCommand.
            /// </summary>
            [Editor(EditorType.Integer)]
            [RangeInput(MinValue = 1, MaxValue = int.MaxValue)]
            [Display(CaptionKey = "PersonNumber")]
            [CommandBinding(Path = "EditQuantityCommand", SourceType = BindingSourceType.ViewModel)]
            public static int NumberOfPerson;
        }
        #endregion
    }    
}
