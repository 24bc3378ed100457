// Stand-in for the Fensalix framework's dialog options: written from its callers.
namespace Intersoft.Fensalix
{
    public class DialogOptions
    {
        public DialogOptions() : this(string.Empty) { }
        public DialogOptions(string title) : this(title, DialogButton.OK | DialogButton.Cancel) { }
        public DialogOptions(string title, DialogButton button) { Title = title; Buttons = button; }

        public string Title { get; set; }
        public DialogButton Buttons { get; set; }
        public bool HideButtons { get; set; }

        /// <summary>Texts of the positive/negative/neutral buttons (null: the platform's default text).</summary>
        public string PositiveButtonText { get; set; }
        public string NegativeButtonText { get; set; }
        public string NeutralButtonText { get; set; }

        /// <summary>Looks of the three buttons; never null (an empty style changes nothing).</summary>
        public DialogButtonStyle PositiveButtonStyle { get { return _positive; } set { _positive = value ?? new DialogButtonStyle(); } }
        public DialogButtonStyle NegativeButtonStyle { get { return _negative; } set { _negative = value ?? new DialogButtonStyle(); } }
        public DialogButtonStyle NeutralButtonStyle { get { return _neutral; } set { _neutral = value ?? new DialogButtonStyle(); } }

        private DialogButtonStyle _positive = new DialogButtonStyle();
        private DialogButtonStyle _negative = new DialogButtonStyle();
        private DialogButtonStyle _neutral = new DialogButtonStyle();
    }

    /// <summary>A dialog's buttons: OK is the positive button and Cancel the negative one (callers test either for the same dialog).</summary>
    [System.Flags]
    public enum DialogButton
    {
        None = 0, OK = 1, Ok = OK, Cancel = 2, Yes = 4, No = 8, Save = 16, Positive = OK, Negative = Cancel,
        Neutral = 128, Close = 256, Confirm = Neutral, Custom = 1024, Custom1 = 2048,
        OKCancel = OK | Cancel, OkCancel = OKCancel, PositiveAndNegative = Positive | Negative
    }
}
