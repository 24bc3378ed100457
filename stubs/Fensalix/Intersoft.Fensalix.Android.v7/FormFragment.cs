// Stand-in for the Fensalix framework's form fragment base: written from its callers.
using System;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Forms;

namespace Intersoft.Fensalix.Android.v7
{
    /// <summary>
    /// A fragment that shows its view model as a form: a row per property of the view model's form metadata (its
    /// FormMetadataType: sections are static fields of a nested class, rows their static fields), each the widget its
    /// [Editor] asks for (a registered builder's, a switch, a text field, a label or a button) bound to the item.
    /// </summary>
    public class FormFragment<TViewModel> : Fragment<TViewModel>, IForm
        where TViewModel : class, IViewModel
    {
        public FormFragment()
        {
        }

        protected FormFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public FormDefinition Form { get; set; }

        public bool ShowSeparator { get; set; }

        public virtual int SeparatorLayoutId
        {
            get { return 0; }
        }

        /// <summary>Whether the form keeps its changes when its dialog closes without the positive button.</summary>
        protected virtual bool AutoSaveChangesOnDismiss
        {
            get { return false; }
        }

        /// <summary>The Save and Cancel bar items (where the fragment has them) run the view model's commands.</summary>
        protected override void InitializeView()
        {
            base.InitializeView();
            foreach (var command in new[] { "Save", "Cancel" })
                if (ViewModel != null && ViewModel.GetType().GetProperty(command + "Command") != null && BarItems.Any(b => b.Name == command + "Button"))
                    ViewContext.Core.AddBinding(command + "Button", BindableProperties.CommandProperty, new BindingDescription(command + "Command", ViewModel));
        }

        /// <summary>Builds the form's rows once the fragment's bindings are in place (the rows bind themselves).</summary>
        protected override void OnViewInitialized()
        {
            base.OnViewInitialized();
            var metadata = ViewModel == null || ViewModel.GetType().GetProperty("FormMetadataType") == null ? null
                : ViewModel.GetType().GetProperty("FormMetadataType").GetValue(ViewModel) as Type;
            var content = View as ViewGroup;
            if (metadata == null || content == null)
                return;

            var form = metadata.GetCustomAttribute<FormAttribute>();
            Form = new FormDefinition { Title = form != null ? form.Title : null, SaveCommand = "SaveCommand", CancelCommand = "CancelCommand" };
            var fields = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance;
            foreach (var field in metadata.GetFields(fields).OrderBy(f => f.MetadataToken))
            {
                var section = field.GetCustomAttribute<SectionAttribute>();
                var group = new LinearLayout(Activity);
                content.AddView(group);
                if (section != null && (section.Header ?? section.HeaderKey) != null)
                    group.AddView(new TextView(Activity) { Text = section.Header ?? Text(section.HeaderKey) });
                Bind(group, BindableProperties.IsVisibleProperty, field.GetCustomAttribute<VisibilityBindingAttribute>());
                foreach (var row in section != null ? field.FieldType.GetFields(fields).OrderBy(f => f.MetadataToken).ToArray() : new[] { field })
                    group.AddView(Row(row));
            }
        }

        /// <summary>A property's row: its caption and its editor (named for the host by the property it edits).</summary>
        View Row(FieldInfo field)
        {
            var property = new PropertyDefinition { Name = field.Name, PropertyPath = field.Name, PropertyType = field.FieldType };
            property.Attributes.AddRange(field.GetCustomAttributes());
            Form.AddProperty(property);

            var editor = field.GetCustomAttribute<EditorAttribute>();
            var builders = ServiceProvider.GetService<IFormBuilderService>();
            var toggles = new[] { EditorType.Toggle, EditorType.Switch, EditorType.Bool, EditorType.BooleanField, EditorType.CheckBox, EditorType.CheckField };
            // A list of choices in the row (the ListView builder's), or a row that opens its list view model's items to pick from.
            var lists = new[] { EditorType.List, EditorType.ListView, EditorType.ListPicker, EditorType.ListEditor, EditorType.SegmentedInput };
            var pickers = new[] { EditorType.Select, EditorType.Selection, EditorType.SelectionInput, EditorType.SelectionList, EditorType.Picker, EditorType.DropDownList };
            var selection = field.GetCustomAttribute<SelectionInputAttribute>();
            var builder = editor != null && builders != null ? builders.GetBuilder(editor.CustomEditorIdentifier ?? (lists.Contains(editor.Type) ? "ListView" : null)) : null;
            var widget = builder != null ? builder.Build(this, property)
                : editor != null && lists.Contains(editor.Type) ? new ListViewWidget(this, property)
                : editor != null && pickers.Contains(editor.Type) && selection != null && selection.ListSourceType != null ? new FormBuilders.SelectionInputWidget(this, property)
                : editor != null && toggles.Contains(editor.Type) ? new SwitchWidget(this, property) : (IComponentView)new FormFieldWidget(this, property);
            widget.ApplyBinding();

            var display = field.GetCustomAttribute<DisplayAttribute>();
            var row = widget as global::Intersoft.Fensalix.Android.Views.FormComponentBase;
            if (row != null && row.ChildCount == 0)
            {
                row.TitleText.Text = display != null ? display.Caption ?? Text(display.CaptionKey) : field.Name;
                row.AddView(row.TitleText);
                if (row.View != null)
                {
                    row.View.ContentDescription = field.Name;
                    row.AddView(row.View);
                }
            }
            property.View = widget as IDisposable;
            Bind(widget as View, BindableProperties.IsVisibleProperty, field.GetCustomAttribute<VisibilityBindingAttribute>());
            return widget as View ?? new View(Activity);
        }

        /// <summary>The app's text for a resource key (the key itself where the app's resource has none).</summary>
        static string Text(string key)
        {
            var localization = key == null ? null : ServiceProvider.GetService<ILocalizationService>();
            return (localization != null ? localization.GetString(key) : null) ?? key;
        }

        /// <summary>Binds a row's or section's property to the path its attribute names (on the view model, or on the item).</summary>
        void Bind(View view, BindableProperty property, VisibilityBindingAttribute binding)
        {
            if (view != null && binding != null && !string.IsNullOrEmpty(binding.Path))
                BindingManager.Register(this, view.SetBinding(property, new BindingDescription(binding.SourceType == BindingSourceType.ViewModel || binding.SourceType == BindingSourceType.ViewModelState ? binding.Path : "Item." + binding.Path, ViewModel, BindingMode.OneWay)
                {
                    Converter = binding.ConverterType != null ? (IValueConverter)Activator.CreateInstance(binding.ConverterType) : null
                }));
        }

        /// <summary>Keeps what the form edited (the view model, as an editable object, ends its edit).</summary>
        public virtual void SaveForm(object parameter)
        {
            var editable = ViewModel as System.ComponentModel.IEditableObject;
            if (editable != null)
                editable.EndEdit();
        }

        /// <summary>Drops what the form edited (the view model, as an editable object, cancels its edit).</summary>
        public virtual void CancelForm(object parameter)
        {
            var editable = ViewModel as System.ComponentModel.IEditableObject;
            if (editable != null)
                editable.CancelEdit();
        }
    }
}
