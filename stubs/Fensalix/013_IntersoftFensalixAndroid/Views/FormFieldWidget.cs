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

        protected override TextView CreateTextView()
        {
            var label = Type == EditorType.Label || Type == EditorType.StringLabel || Type == EditorType.ReadOnlyEditor || Type == EditorType.Comment;
            return label ? new TextView(Context) : base.CreateTextView();
        }

        protected override View CreateEditor()
        {
            return new Button(Context);
        }

        /// <summary>A button runs the command its [CommandBinding] names; the others show (and edit) the property.</summary>
        public override void ApplyBinding()
        {
            if (!IsButton)
            {
                base.ApplyBinding();
                return;
            }
            ConfigureBinding((TextView)Editor, BindableProperties.CommandProperty, CommandBindingAttribute);
            View = Editor;
        }
    }
}
