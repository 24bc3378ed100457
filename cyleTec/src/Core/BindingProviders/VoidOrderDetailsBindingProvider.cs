/*
 * Binds the void order details dialog: OK and cancel commands, a note caption label, and a note
 * text box, each with its own one-way visibility flag.
 */
using Intersoft.Fensalix;


namespace cyleTec.Core.BindingProviders
{
    public class VoidOrderDetailsBindingProvider : BindingProvider
    {
        public VoidOrderDetailsBindingProvider()
        {
            this.AddBinding("OkButton", BindableProperties.CommandProperty, "OkCommand");
            this.AddBinding("CancelButton", BindableProperties.CommandProperty, "CancelCommand");

            // The caption and its visibility flow one way only, so this label never writes back to
            // the view model.
            this.AddBinding("NoteLabel", BindableProperties.IsVisibleProperty, "IsNoteVisible", BindingMode.OneWay);
            this.AddBinding("NoteLabel", BindableProperties.TextProperty, "NoteCaption", BindingMode.OneWay);

            this.AddBinding("TextNote", BindableProperties.IsVisibleProperty, "IsTextNoteVisible", BindingMode.OneWay);
            // Two-way, so text typed into the note box is pushed back to Note by this binding.
            this.AddBinding("TextNote", BindableProperties.TextProperty, "Note", BindingMode.TwoWay);
        }
    }
}
