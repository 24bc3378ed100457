/*
 * Describes the credit card form as one section holding the card number, the amount and the
 * authorization code, each placed on its own secondary row.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;
using Intersoft.Fensalix.UI.Core;

namespace cyleTec.Models
{
    [Form(Title = "CreditCard")]
    public class CreditCardFormMetadata
    {

        #region Fields


        [Section]
        public static CreditCardInformation Information;

        #endregion


        #region Nested Types


        public class CreditCardInformation
        {

            /// <summary>
            /// Number uses a literal caption, while the other two fields use caption keys.
            /// </summary>
            [Layout(Style = LayoutStyle.SecondaryAlone)]
            [Display(Caption = "Bin Card")]
            public static string Number;

            /// <summary>
            /// The currency editor's maximum is bound to MaxAmount, so the bound source must expose
            /// a value by exactly that name.
            /// </summary>
            [Editor(EditorType.Custom, CustomEditorSource = CustomEditorSource.Platform, CustomEditorIdentifier = "CurrencyEditor")]
            [CurrencyEditorMaxValueBinding(Path = "MaxAmount")]
            [Display(CaptionKey = "Amount")]
            [Layout(Style = LayoutStyle.SecondaryAlone)]
            public static decimal Amount;

            [Layout(Style = LayoutStyle.SecondaryAlone)]
            [Display(CaptionKey = "AuthorizationCode")]
            public static string AuthorizationCode;
        }



        #endregion

    }
}
