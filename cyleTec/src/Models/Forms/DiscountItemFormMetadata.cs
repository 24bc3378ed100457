/*
 * Declares the item discount form through attributes the Fensalix forms engine reads. It has four
 * sections, each a static field whose nested type lists the editors. Each section and editor binds
 * to a view model property by a path string. Renaming such a property breaks the form without a
 * compile error.
 */
using Intersoft.Fensalix.Forms;
using cyleTec.ViewModels;
using Intersoft.Fensalix.UI.Core;
using Intersoft.Fensalix;
using cyleTec.DomainModels.Commerce;



namespace cyleTec.Models.Forms
{
    [Form(Title = "Discount")]
    public class DiscountItemFormMetadata
    {
		[Section]
		public static ApplyDiscountSection ApplyDiscount;
		/// <summary>
		/// Shown only while the view model's ApplyDiscount is true, the same property the switch
		/// edits.
		/// </summary>
		[Section]
		[VisibilityBinding(Path = "ApplyDiscount", SourceType = BindingSourceType.ViewModel)]
		public static ModeSection Mode;
		/// <summary>
		/// The custom percentage and custom amount sections show by their own view model flags,
		/// CustomPercentageVisible and CustomAmountVisible.
		/// </summary>
		[Section(Caption = "Custom Percentage")]
		[VisibilityBinding(Path = "CustomPercentageVisible", SourceType = BindingSourceType.ViewModel)]
		public static CustomPercentageSection CustomPercentage;
		[Section(Caption = "Custom Amount")]
		[VisibilityBinding(Path = "CustomAmountVisible", SourceType = BindingSourceType.ViewModel)]
		public static CustomAmountSection CustomAmount;
        
        public class ApplyDiscountSection
        {
            [Editor(Type = EditorType.Switch)]
            [Binding(SourceType=BindingSourceType.ViewModel, Path="ApplyDiscount")]
			[Display(CaptionKey="ApplyDiscount")]
			public bool ApplyDiscount;
        }
        
        public class ModeSection
        {
            /// <summary>
            /// Single choice among ItemDiscountModeListViewModel items, labelled by Name and
            /// written to SelectedMode.
            /// </summary>
            [SelectedValueBinding(SourceType=BindingSourceType.ViewModel, Path="SelectedMode")]
            [Editor(Type=EditorType.SegmentedInput)]
            [SelectionInput(Mode=SelectionMode.Single, ListSourceType=typeof(ItemDiscountModeListViewModel), DisplayMemberPath="Name")]
			[Display(CaptionKey="DiscountType")]
			[Layout(Style=LayoutStyle.FillAndExpand)]
			public InputMode SelectedMode;
        }
        
        public class CustomPercentageSection
        {
            /// <summary>
            /// Two-way bound; the currency editor's upper limit comes from the view model's
            /// MaxValue.
            /// </summary>
            [Binding(SourceType=BindingSourceType.ViewModel, Path="CustomDiscountPercentage", Mode=BindingMode.TwoWay)]
            [Display(CaptionKey="AmountPercentage")]
            [Editor(Type=EditorType.Input, CustomEditorSource=CustomEditorSource.StaticResource, CustomEditorIdentifier="CurrencyEditor")]
			[Layout(Style = LayoutStyle.FillAndExpand)]
			[CurrencyEditorMaxValueBinding(SourceType=BindingSourceType.ViewModel, Path="MaxValue")]
			public static double CustomDiscountPercentage;
        }
        
        public class CustomAmountSection
        {
            /// <summary>
            /// Same editor as the percentage, but capped by MaxAmount and typed decimal.
            /// </summary>
            [Binding(SourceType=BindingSourceType.ViewModel, Path="CustomDiscountAmount", Mode=BindingMode.TwoWay)]
			[Display(CaptionKey="Amount")]
            [Editor(Type=EditorType.Input, CustomEditorSource=CustomEditorSource.StaticResource, CustomEditorIdentifier="CurrencyEditor")]
			[Layout(Style = LayoutStyle.FillAndExpand)]
			[CurrencyEditorMaxValueBinding(SourceType=BindingSourceType.ViewModel, Path="MaxAmount")]
			public static decimal CustomDiscountAmount;
        }
    }    
}
