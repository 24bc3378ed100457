/*
 * Lays out the discount form as attribute metadata, with every binding on view-model state. A
 * check field drives ApplyDiscount, and the preset-discount picker's visibility follows that same
 * value. The custom sections follow CustomDiscountVisible, CustomPercentageVisible and
 * CustomAmountVisible. Both the percentage and amount sections bind their name field to the one
 * CustomDiscountName path, so whichever is visible edits a shared value. Limits for the two
 * currency editors come from MaxValue and MaxCustomAmount respectively.
 */
using System;
using System.Linq;
using Intersoft.Fensalix.Forms;
using cyleTec.Models;
using System.Collections.ObjectModel;
using Intersoft.Fensalix;
using Intersoft.Fensalix.UI.Core;
using cyleTec.Converters;
using cyleTec.ViewModels;

namespace cyleTec.Models.Forms
{
    [Form(Title = "Discount")]
    public class DiscountFormMetadata
    {
        #region Apply discount section

        [Section]
        public static ApplyDiscountSection ApplyDiscount;

        public class ApplyDiscountSection
        {
            [Editor(EditorType.CheckField)]
            [Display(CaptionKey = "ApplyDiscount")]
            [Binding(SourceType = BindingSourceType.ViewModelState, Path = "ApplyDiscount")]
            public bool ApplyDiscount;
        }
        #endregion

        #region SelectDiscount section

        /// <summary>
        /// Visibility is bound to ApplyDiscount, the path the check field above writes, so toggling
        /// the check shows or hides this picker.
        /// </summary>
        [Section("Select Discount")]
        [VisibilityBinding(SourceType = BindingSourceType.ViewModelState, Path = "ApplyDiscount")]
        public static SelectDiscountSection SelectDiscount;

        public class SelectDiscountSection
        {
            /// <summary>
            /// Single selection: the chosen Discount object goes to SelectedDiscount, and each row
            /// shows that discount's Name.
            /// </summary>
            [Editor(Intersoft.Fensalix.Forms.EditorType.ListPicker)]
            [ListView(DisplayMemberPath = "Name", InteractionMode =  ListViewInteractionMode.PrecomputedSelection)]
            [SelectionInput(SelectionMode.Single)]
            [SelectedItemBinding(SourceType = BindingSourceType.ViewModelState, Path = "SelectedDiscount")]
            public ObservableCollection<DomainModels.Commerce.Discount> Discounts;
        }

        #endregion

        #region Custom discount Section

        [Section("Custom Discount")]
        [VisibilityBinding(SourceType = BindingSourceType.ViewModelState, Path = "CustomDiscountVisible")]
        public static CustomDiscountSection CustomDiscount;


        public class CustomDiscountSection
        {
            /// <summary>
            /// Items come from DiscountModeListViewModel, displayed by Name, and the selected
            /// InputMode value is bound to SelectedMode.
            /// </summary>
            [Editor(Intersoft.Fensalix.Forms.EditorType.DropDownList)]
            [SelectedValueBinding(SourceType = BindingSourceType.ViewModelState, Path = "SelectedMode")]
            [SelectionInput(SelectionMode.Single, ListSourceType = typeof(DiscountModeListViewModel), DisplayMemberPath = "Name")]
            [Display(CaptionKey = "DiscountType")]
            [Layout(Style =  LayoutStyle.DefaultBinding)]
            public InputMode SelectedMode;
            
        }
        #endregion

        #region Custom percentage section

        [Section]
        [VisibilityBinding(SourceType = BindingSourceType.ViewModelState, Path = "CustomPercentageVisible")]
        public static CustomPercentageSection CustomPercentage;


        public class CustomPercentageSection
        {
            /// <summary>
            /// Shares the CustomDiscountName path with the amount section, so a name typed here
            /// carries over if the visible section switches.
            /// </summary>
            [Display(Caption = "Name")]
            [Binding(SourceType = BindingSourceType.ViewModelState, Path = "CustomDiscountName", Mode = BindingMode.TwoWay)]
            [Layout(Style = LayoutStyle.DefaultBinding)]
            public static string CustomDiscountName;

            /// <summary>
            /// Percentage entry reuses the framework CurrencyEditor. Its upper limit is bound to
            /// MaxValue, while the value itself binds two-way to CustomDiscountPercentage as a
            /// double.
            /// </summary>
            [Editor(Intersoft.Fensalix.Forms.EditorType.Custom, CustomEditorIdentifier = "CurrencyEditor", CustomEditorSource = CustomEditorSource.Framework)]
            [CurrencyEditorMaxValueBinding(SourceType = BindingSourceType.ViewModelState, Path= "MaxValue") ]
            [Display(CaptionKey = "AmountPercentage")]
            [Layout(Style = LayoutStyle.DefaultBinding)]
            [Binding(SourceType = BindingSourceType.ViewModelState, Path = "CustomDiscountPercentage", Mode = BindingMode.TwoWay)]
            public static double CustomDiscountPercentage;
        }
        #endregion

        #region Custom amount section

        [Section]
        [VisibilityBinding(SourceType = BindingSourceType.ViewModelState, Path = "CustomAmountVisible")]
        public static CustomAmountSection CustomAmount;


        public class CustomAmountSection
        {
            [Display(CaptionKey = "Name")]
            [Binding(SourceType = BindingSourceType.ViewModelState, Path = "CustomDiscountName", Mode = BindingMode.TwoWay)]
            [Layout(Style = LayoutStyle.DefaultBinding)]
            public static string CustomDiscountName;

            /// <summary>
            /// The amount editor caps input at MaxCustomAmount, a different limit path from the
            /// percentage editor's MaxValue, and binds a decimal two-way to CustomDiscountAmount.
            /// </summary>
            [CurrencyEditorMaxValueBinding(SourceType = BindingSourceType.ViewModelState, Path = "MaxCustomAmount")]
            [Editor(Intersoft.Fensalix.Forms.EditorType.Custom, CustomEditorIdentifier = "CurrencyEditor", CustomEditorSource = CustomEditorSource.Framework)]
            [Display(CaptionKey = "Amount")]
            [Layout(Style = LayoutStyle.DefaultBinding)]
            [Binding(SourceType = BindingSourceType.ViewModelState, Path = "CustomDiscountAmount", Mode = BindingMode.TwoWay)]
            public static decimal CustomDiscountAmount;
        }
        #endregion

    }
}
