// Stand-in for the Fensalix framework's form-metadata EditorType enumeration: written from its callers.
namespace Intersoft.Fensalix.Forms
{
    public enum EditorType
    {
        ActionButton, AmountField, AutocompleteInput, Bool, BooleanField, Button, CheckBox, CheckField, Command, Comment, Custom, CustomEditor, DateField, DatePickerField, DateTimePicker, Decimal, DropDownList, Image, Input, Integer, Label, Link, LinkButton, List, ListEditor, ListPicker, ListView, Number, NumericStepper, NumericUpDown, Password, PasswordEditor, Picker, ReadOnlyEditor, SegmentedInput, Select, Selection, SelectionInput, SelectionList, StringInput, StringLabel, Switch, Text, TextBox, TextField, Toggle
    }
}
