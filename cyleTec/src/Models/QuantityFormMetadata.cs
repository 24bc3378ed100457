/*
 * Lays out the item quantity form as seven sections, and all but the first are shown or hidden by
 * a view-model flag. Product details and scale weight are drawn by custom editors registered in
 * the application. Price, server, quantity, discount and tax edits are routed to view-model
 * commands rather than typed into plain fields. The view model must expose OrderDetail,
 * ScaleModel, the listed visibility flags and the matching commands and display texts.
 */
using Intersoft.Fensalix.Forms;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels;
using Intersoft.Fensalix;

namespace cyleTec.Models
{
	public class QuantityFormMetadata
	{

		[Section]
		public static NameAndDescriptionSection NameAndDesctiption;
		/// <summary>
		/// ScaleWeight follows IsScaleEnabled while Input follows a separate IsScaleDisabled flag;
		/// only if the view model keeps the two opposite does exactly one of the scale view and the
		/// manual input appear.
		/// </summary>
		[Section]
		[VisibilityBinding(Path = "IsScaleEnabled", SourceType = BindingSourceType.ViewModel)]
		public static ScaleWeightSection ScaleWeight;
		[Section] 
		[VisibilityBinding(Path = "OverridePriceVisible", SourceType = BindingSourceType.ViewModel)]
		public static OverridePriceSection OverridePrice;
		[Section] 
		[VisibilityBinding(Path = "IsScaleDisabled", SourceType = BindingSourceType.ViewModel)]
		public static InputSection Input;
		[Section]
		[VisibilityBinding(Path = "TypeVisible", SourceType = BindingSourceType.ViewModel)]
		public static TypeSection Type;
		[Section]
		[VisibilityBinding(Path = "MetaFieldVisible", SourceType = BindingSourceType.ViewModel)]
		public static MetaFieldsSection MetaFields;
		[Section]
		[VisibilityBinding(Path = "PromotionVisible", SourceType = BindingSourceType.ViewModel)]
		public static PromotionSection Promotion;

		public class NameAndDescriptionSection
		{
			/// <summary>
			/// Shows the order detail's product through the application's ProductDetailView custom
			/// editor in a stacked layout.
			/// </summary>
			[Binding(Path = "OrderDetail.Product", SourceType = BindingSourceType.ViewModel)]
			[Layout(Style = LayoutStyle.Stacked)]
			[Editor(EditorType.CustomEditor,
			   CustomEditorIdentifier = "ProductDetailView",
			   CustomEditorSource = CustomEditorSource.Application)]
			public static Product Product;
		
		} 

		public class ScaleWeightSection
		{
		
			/// <summary>
			/// The field is typed OrderDetail, but it is bound to the view model's ScaleModel and
			/// drawn by the ScaleOrderDetailView custom editor.
			/// </summary>
			[Binding(Path = "ScaleModel", SourceType = BindingSourceType.ViewModel)]
			[Layout(Style = LayoutStyle.Stacked)]
			[Editor(EditorType.CustomEditor,
			   CustomEditorIdentifier = "ScaleOrderDetailView",
			   CustomEditorSource = CustomEditorSource.Application)]
			public static OrderDetail OrderDetail;
		
	
		}

		public class OverridePriceSection
		{
		
			/// <summary>
			/// This binding names the data context, not the view model, as its source; pressing the
			/// button runs the view model's EditPriceCommand.
			/// </summary>
			[Binding(Path = "PriceOverride", SourceType = BindingSourceType.DataContext)]
			[CommandBinding(Path = "EditPriceCommand", SourceType = BindingSourceType.ViewModel)]
			[Editor(EditorType.Button)]
			[Display(Caption = "Edit Price")]
			public string PriceOverride;
		
		}

		public class InputSection
		{
			/// <summary>
			/// The server button appears only while CommissionEnable is true and displays
			/// ServerText.
			/// </summary>
			[Display(Caption = "Edit Server")]
			[Editor(EditorType.Button)]
			[CommandBinding(Path = "EditServerCommand", SourceType = BindingSourceType.ViewModel)]
			[Binding(Path = "ServerText", SourceType = BindingSourceType.ViewModel)]
			[VisibilityBinding(Path = "CommissionEnable", SourceType = BindingSourceType.ViewModel)]
			public string ServerText;


			/// <summary>
			/// The static range is 1 to 10, and the stepper's upper bound is also bound to the view
			/// model's MaxQuantity. The stepper is bound to EditQuantityCommand and can be hidden
			/// through QuantityVisible.
			/// </summary>
			[Editor(EditorType.NumericStepper)]
			[StringInput(PlaceHolderKey = "EnterQuantity", Alignment = TextAlignment.Center)]
			[RangeInput(MinValue = 1, MaxValue = 10)]
			[NumericStepperMaxValueBinding(SourceType = BindingSourceType.ViewModel, Path = "MaxQuantity")]
			[CommandBinding(Path = "EditQuantityCommand", SourceType = BindingSourceType.ViewModel)]
			[VisibilityBinding(Path = "QuantityVisible", SourceType = BindingSourceType.ViewModel)]
			public static int Quantity;


			[Display(CaptionKey = "EditDiscount")]
			[Editor(EditorType.Button)]
			[CommandBinding(Path = "EditDiscountCommand", SourceType = BindingSourceType.ViewModel)]
			[Binding(Path = "DiscountText", SourceType = BindingSourceType.ViewModel)]
			public string DiscountText;

			[Display(CaptionKey = "EditTax")]
			[Editor(EditorType.Button)]
			[CommandBinding(Path = "EditTaxCommand", SourceType = BindingSourceType.ViewModel)]
			[Binding(Path = "TaxText", SourceType = BindingSourceType.ViewModel)]
			public string TaxText;
		}

		public class TypeSection 
		{
			/// <summary>
			/// Options come from ExpressOrderTypeListViewModel, labelled by Name. The chosen item
			/// is written to Type and its Name is displayed; these bindings name no source type,
			/// unlike the view-model bindings above.
			/// </summary>
			[Editor(EditorType.Picker)]
			[Display(CaptionKey = "Type")]
			[SelectionInput(SelectionMode.Single, DisplayMemberPath = "Name",
				ListSourceType = typeof(ExpressOrderTypeListViewModel))]
			[Binding(Path = "Type.Name")]
			[SelectedItemBinding(Path = "Type")]
			public static ExpressOrderTypeDisplay Type;
		}

		public class MetaFieldsSection
		{
			[Editor(EditorType.StringInput)]
			[Display(CaptionKey = "Note")]
			public static string Note;
		}

		public class PromotionSection
		{
			/// <summary>
			/// Displays the order detail's promotion text as a label of at most five lines.
			/// </summary>
			[Editor(EditorType.StringLabel)]
			[Display(MaxNumberOfLines = 5)]
			[Binding(Path = "OrderDetail.PromotionDetail", SourceType = BindingSourceType.ViewModel)]
			public static string Promotion;
		}
	}

}
