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

        void OnActionClick(object sender, EventArgs e)
        {
            if (RecyclerView == null || ViewHolder == null)
                return;
            var command = RecyclerView.GetPropertyValue(BindableProperties.EditActionCommandProperty) as ICommand;
            var parameter = new EditActionParameter(EditAction, ViewHolder.Item);
            if (command != null && command.CanExecute(parameter))
                command.Execute(parameter);
            ViewHolder.SwipeTo(RecyclerViewHolder.ContentState.ContentView, 300);
        }
    }
}
