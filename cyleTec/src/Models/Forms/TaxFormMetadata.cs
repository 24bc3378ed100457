/*
 * Declares the tax form: a list of taxes, plus a custom tax section shown by the view model's
 * CustomTaxVisible. The attributes describe the editors, and the values live in the view model
 * properties named by each binding path.
 */
using Intersoft.Fensalix.Forms;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.UI.Core;
using Intersoft.Fensalix;
using System.Collections.ObjectModel;
using System;


namespace cyleTec.Models.Forms
{
    [Form(Title = "Tax")]
    public class TaxFormMetadata
    {
        [Section(Caption = "Select Tax")]
        public static SelectTaxSection SelectTax;
        [Section(Caption = "Custom Tax")]
        [VisibilityBinding(Path = "CustomTaxVisible", SourceType = BindingSourceType.ViewModel)]
        public static CustomPercentageSection CustomPercentage;
        
        public class SelectTaxSection
        {
            /// <summary>
            /// Lists taxes by Name and binds the selection to the view model's SelectedTaxes.
            /// </summary>
            [Layout(Style = LayoutStyle.FillAndExpand)]
            [ListView(DisplayMemberPath = "Name", InteractionMode = ListViewInteractionMode.MultipleSelect)]
            [SelectionInput(Mode = SelectionMode.Single)]
            [SelectedItemBinding(Path = "SelectedTaxes", SourceType = BindingSourceType.ViewModel)]
            [Editor(Type = EditorType.List)]
            public ObservableCollection<Tax> Taxes;
        }
        
        public class CustomPercentageSection
        {
            /// <summary>
            /// Free-text name with autocorrection off, two-way bound to CustomTaxName.
            /// </summary>
            [StringInput(PlaceHolderKey = "Name", AutoCorrection = AutoCorrectionType.No)]
            [Binding(SourceType = BindingSourceType.ViewModel, Path = "CustomTaxName", Mode = BindingMode.TwoWay)]
            [Layout(Style = LayoutStyle.FillAndExpand)]
            [Display(Caption = "Name")]
            public static string CustomTaxName;
            /// <summary>
            /// Percentage in the currency editor, capped by the view model's MaxValue.
            /// </summary>
            [Binding(SourceType = BindingSourceType.ViewModel, Path = "CustomTaxPercentage", Mode = BindingMode.TwoWay)]
            [Display(CaptionKey = "AmountPercentage")]
            [Editor(Type = EditorType.Input, CustomEditorSource = CustomEditorSource.StaticResource, CustomEditorIdentifier = "CurrencyEditor")]
            [Layout(Style = LayoutStyle.FillAndExpand)]
            [CurrencyEditorMaxValueBinding(SourceType = BindingSourceType.ViewModel, Path = "MaxValue")]
            public static Double CustomTaxPercentage;
        }
    }
}
