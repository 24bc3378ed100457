// Stand-in for the Fensalix framework's v7 row edit-action button (revealed by swiping a row; a tap runs the list's edit action command): written from its callers.
using System;
using System.Windows.Input;
using Android.Content;
using Android.Runtime;
using Intersoft.Fensalix.Android.v7.ComponentModels;

namespace Intersoft.Fensalix.Android.v7
{
    public class ActionButton : global::Android.Widget.Button
    {
        public ActionButton(Context context)
            : base(context)
        {
            Click += OnActionClick;
        }

        protected ActionButton(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public RecyclerViewHolder ViewHolder { get; set; }

        public Controls.RecyclerView RecyclerView { get; set; }

        public EditAction EditAction { get; set; }

        /// <summary>What the list's edit action command is given: the row's item and the action's name.</summary>
        EditingParameter Parameter
        {
            get { return new EditingParameter(ViewHolder.Item, EditAction != null ? EditAction.Name : Text); }
        }

        /// <summary>Whether the list's edit action command can run this action on the row's item (no command: it can).</summary>
        internal bool CanExecute()
        {
            var command = RecyclerView == null || ViewHolder == null ? null : RecyclerView.GetPropertyValue(BindableProperties.EditActionCommandProperty) as ICommand;
            return command == null || command.CanExecute(Parameter);
        }

        void OnActionClick(object sender, EventArgs e)
        {
            if (RecyclerView == null || ViewHolder == null)
                return;
            var command = RecyclerView.GetPropertyValue(BindableProperties.EditActionCommandProperty) as ICommand;
            if (command != null && command.CanExecute(Parameter))
                command.Execute(Parameter);
            ViewHolder.SwipeTo(RecyclerViewHolder.ContentState.ContentView, 300);
        }
    }
}
