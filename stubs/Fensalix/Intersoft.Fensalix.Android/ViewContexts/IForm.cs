// Stand-in for the Fensalix framework's Android form view-context interface: written from its callers.
using Intersoft.Fensalix.Forms;

namespace Intersoft.Fensalix.Android
{
    /// <summary>A view context that shows a form built from its view model's form metadata.</summary>
    public interface IForm
    {
        FormDefinition Form { get; set; }
        /// <summary>The form's host closed it with its positive button (014's DialogActivity).</summary>
        void SaveForm(object parameter);
        /// <summary>The form's host closed it any other way.</summary>
        void CancelForm(object parameter);
    }
}
