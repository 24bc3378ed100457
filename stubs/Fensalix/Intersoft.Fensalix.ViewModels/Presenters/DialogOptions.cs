// Stand-in for the Fensalix framework's dialog options: written from its callers.
namespace Intersoft.Fensalix
{
    public class DialogOptions
    {
        public DialogOptions() : this(string.Empty) { }
        public DialogOptions(string title) : this(title, DialogButton.OK | DialogButton.Cancel) { }
        public DialogOptions(string title, DialogButton buttons) { Title = title; Buttons = buttons; }

        public string Title { get; set; }
        public DialogButton Buttons { get; set; }
        public bool HideButtons { get; set; }
    }

    [System.Flags]
    public enum DialogButton
    {
        None = 0, OK = 1, Ok = OK, Cancel = 2, Yes = 4, No = 8, Save = 16, Positive = 32, Negative = 64
    }
}
