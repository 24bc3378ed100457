/*
 * Describes the cash payment form as one section with a currency amount, a wrapped message label
 * and a single-choice option list, where view model flags decide whether the amount and the list
 * appear.
 */
using System.ComponentModel;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;
using EditorAttribute = Intersoft.Fensalix.Forms.EditorAttribute;
using Intersoft.Fensalix.UI.Core;

namespace cyleTec.Models
{
    [Form(Title="Cash")]
    public class CyleTecPayFormMetadata
    {

        [Section]
        public static CashAmount Amount;

        /// <summary>
        /// Rows here draw on two objects: Message and the visibility flags come from the view
        /// model, while the option list and the chosen Mode come from the model, so both must
        /// expose these names exactly.
        /// </summary>
        public class CashAmount
        {

            /// <summary>
            /// Amount is shown only while the view model's IsNotFromAcceptPayment is true, and the
            /// editor's maximum is bound to MaxAmount.
            /// </summary>
            [Editor(EditorType.Custom, CustomEditorSource = CustomEditorSource.Platform, CustomEditorIdentifier = "CurrencyEditor")]
            [CurrencyEditorMaxValueBinding(Path = "MaxAmount")]
            [Display(CaptionKey = "Amount")]
            [Layout(Style = LayoutStyle.SecondaryAlone)]
            [VisibilityBinding(SourceType = BindingSourceType.ViewModel, Path = "IsNotFromAcceptPayment")]
            public static decimal Amount;

            /// <summary>
            /// The label reads Message from the view model; the empty caption and the two-line
            /// limit make it a wrapped text block with no title.
            /// </summary>
            [Binding(SourceType = BindingSourceType.ViewModel, Path = "Message")]
            [Editor(EditorType.Label)]
            [Layout(Style = LayoutStyle.Primary)]
            [Display(Caption = "", MaxNumberOfLines = 2)]
            public static string Message;

            /// <summary>
            /// Shown only when IsJalrania is true; DisplayMemberPath "." shows each string itself,
            /// and the single chosen option is written back to Mode on the model.
            /// </summary>
            [Binding(SourceType = BindingSourceType.Model, Path = "Options")]
            [Editor(EditorType.ListView)]
            [Layout(Style = LayoutStyle.Primary)]
            [ListView(InteractionMode = ListViewInteractionMode.OptionSelect, DisplayMemberPath = ".")]
            [VisibilityBinding(SourceType = BindingSourceType.ViewModel, Path = "IsJalrania")]
            [SelectedItemBinding(SourceType = BindingSourceType.Model, Path = "Mode")]
            [SelectionInput(SelectionMode.One)]
            public static System.Collections.ObjectModel.ObservableCollection<string> Options;
        }

    }
}
