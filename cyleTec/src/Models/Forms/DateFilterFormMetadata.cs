/*
 * Describes a date-filter form through attributes. A single-select list picker of
 * ReportDateFilterDisplay items binds its choice to SelectedItem on the data context. A second
 * section, whose visibility follows SwitchVisible, holds start and end date pickers. Both date
 * fields are declared as strings and bind two-way through ReportDateFilterConverter, which sits
 * between each picker and its StartTime or EndTime path.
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
    [Form(Title = "Date Filter")]
    public class DateFilterFormMetadata
    {
        #region SelectDiscount section

        [Section]
        public static SelectDiscountSection SelectDiscount;

        public class SelectDiscountSection
        {
            [Editor(Intersoft.Fensalix.Forms.EditorType.ListPicker)]
            [ListView(DisplayMemberPath = "Name", InteractionMode = ListViewInteractionMode.PrecomputedSelection)]
            [SelectionInput(SelectionMode.Single)]
            [SelectedItemBinding(SourceType = BindingSourceType.DataContext, Path = "SelectedItem")]
            public ObservableCollection<ReportDateFilterDisplay> SourceItems;
        }

        #endregion

        #region Custom amount section

        [Section]
        [VisibilityBinding(SourceType = BindingSourceType.DataContext, Path = "SwitchVisible")]
        public static ApplyDiscountSection CustomAmount;

        public class ApplyDiscountSection
        {
            /// <summary>
            /// No SourceType is set here, unlike the list picker's binding, so this binding relies
            /// on the attribute's default source.
            /// </summary>
            [Display(Caption = "Start Date")]
            [Editor(Intersoft.Fensalix.Forms.EditorType.DatePickerField)]
            [Binding(Path = "StartTime", Mode = BindingMode.TwoWay, ConverterType = typeof(ReportDateFilterConverter))]
            public static string StartTime;
            /// <summary>
            /// Mirrors StartTime with the same editor, mode and converter, but targets the EndTime
            /// path.
            /// </summary>
            [Display(Caption = "End Date")]
            [Editor(Intersoft.Fensalix.Forms.EditorType.DatePickerField)]
            [Binding(Path = "EndTime", Mode = BindingMode.TwoWay, ConverterType = typeof(ReportDateFilterConverter))]
            public static string EndTime;
        }

        #endregion
    }
}
