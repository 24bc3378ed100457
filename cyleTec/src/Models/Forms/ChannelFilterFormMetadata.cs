/*
 * Describes a channel-filter form through attributes. A single-select list picker shows
 * ReportChannelFilterDisplay items by their Name and binds the chosen one to SelectedItem on the
 * data context. A second section holds one check field bound to ShowDataOnDifferentSeries. Unlike
 * the discount forms, both sections bind to the data context rather than to view-model state.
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
    [Form(Title = "Channel Filter")]
    public class ChannelFilterFormMetadata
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
            public ObservableCollection<ReportChannelFilterDisplay> SourceItems;
        }

        #endregion

        #region Custom amount section

        /// <summary>
        /// The whole section's visibility follows SwitchVisible on the data context, so the series
        /// check field appears only as that value allows.
        /// </summary>
        [Section]
        [VisibilityBinding(SourceType = BindingSourceType.DataContext, Path = "SwitchVisible")]
        public static ApplyDiscountSection CustomAmount;

        public class ApplyDiscountSection
        {
            [Display(Caption = "Show Data On Different Series")]
            [Editor(EditorType.CheckField)]
            [Binding(SourceType = BindingSourceType.DataContext, Path = "ShowDataOnDifferentSeries")]
            public bool ApplyDiscount;
        }

        #endregion
    }
}
