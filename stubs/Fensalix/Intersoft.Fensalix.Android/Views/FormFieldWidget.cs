// Stand-in for the Fensalix framework's default form widgets (a form row whose editor is a text field, a label or a
// command button, as the property's [Editor] type tells): written from FormFragment's rows and FormComponentBase.
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix.Android.Views;
using Intersoft.Fensalix.Forms;
using Fragment = Android.Support.V4.App.Fragment;

namespace Intersoft.Fensalix.Android
{
    public class FormFieldWidget : FormComponentBase
    {
        public FormFieldWidget(Fragment fragment, PropertyDefinition property)
            : base(fragment, property)
        {
        }

        EditorType? Type
        {
            get { return GetAttribute<EditorAttribute>() != null ? GetAttribute<EditorAttribute>().Type : (EditorType?)null; }
        }

        bool IsButton
        {
            get { return Type == EditorType.Button || Type == EditorType.ActionButton || Type == EditorType.Command || Type == EditorType.Link || Type == EditorType.LinkButton; }
        }

        public override bool IsTextFieldBasedEditor()
        {
            return !IsButton;
        }

        /// <summary>A label, or a field whose tap runs a command, shows its value; the others are typed into.</summary>
        protected override TextView CreateTextView()
        {
            var label = Type == EditorType.Label || Type == EditorType.StringLabel || Type == EditorType.ReadOnlyEditor || Type == EditorType.Comment;
            return label || CommandBindingAttribute != null ? new TextView(Context) : base.CreateTextView();
        }

        protected override View CreateEditor()
        {
            return new Button(Context);
        }

        /// <summary>
        /// A field shows its value (a button too: the picked table, the filter's status, a user's e-mail), and the others
        /// edit it; a tap on either runs the command its [CommandBinding] names (a password or number field's too: Change
        /// PIN, Edit Pax).
        /// </summary>
        public override void ApplyBinding()
        {
            if (!IsButton)
                base.ApplyBinding();
            else
                ConfigureBinding((TextView)Editor);
            if (CommandBindingAttribute != null)
                ConfigureBinding((TextView)Editor, BindableProperties.CommandProperty, CommandBindingAttribute);
            View = Editor;
        }
    }
}
