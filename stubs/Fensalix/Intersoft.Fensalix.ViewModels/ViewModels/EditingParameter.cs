// Stand-in for the Fensalix framework's EditingParameter (what a list's edit-action command receives): written from its callers.
namespace Intersoft.Fensalix
{
    /// <summary>The list item an edit action was chosen on, and the action's name (the button text).</summary>
    public class EditingParameter
    {
        public EditingParameter()
        {
        }

        public EditingParameter(object item, string customAction)
        {
            Item = item;
            CustomAction = customAction;
        }

        public object Item { get; set; }
        public string CustomAction { get; set; }

        /// <summary>Set by the handler when the row should leave its editing (swiped) state.</summary>
        public bool ShouldEndEditing { get; set; }
    }
}
