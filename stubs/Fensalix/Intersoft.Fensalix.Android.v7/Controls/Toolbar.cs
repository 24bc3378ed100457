// Stand-in for the Fensalix framework's v7 toolbar (a support toolbar with a left action menu, titled from its view context): written from its callers.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Intersoft.Fensalix.Android.v7.Controls
{
    public class Toolbar : global::Android.Support.V7.Widget.Toolbar
    {
        global::Android.Support.V7.Widget.ActionMenuView leftContainer;
        View dummyView;

        public Toolbar(Context context)
            : base(context)
        {
        }

        public Toolbar(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        protected Toolbar(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>The action menu at the toolbar's start (the list's check-all item goes there).</summary>
        public global::Android.Support.V7.Widget.ActionMenuView LeftContainer
        {
            get
            {
                if (leftContainer == null)
                {
                    leftContainer = new global::Android.Support.V7.Widget.ActionMenuView(Context);
                    AddView(leftContainer, 0);
                }
                return leftContainer;
            }
        }

        /// <summary>A placeholder child that keeps the toolbar's height while it sits in a collapsing layout.</summary>
        internal void AttachDummyView()
        {
            if (dummyView == null)
                dummyView = new View(Context);
            if (dummyView.Parent == null)
                AddView(dummyView);
        }

        internal void DetachDummyView()
        {
            if (dummyView != null && dummyView.Parent != null)
                RemoveView(dummyView);
        }

        /// <summary>Takes the title of the view context's view model (its Title property), when it has one.</summary>
        internal void SetTitle(IViewContext viewContext)
        {
            var title = ToolbarTitle.Of(viewContext);
            if (title != null)
                Title = title;
        }

        internal void SetLogo(IViewContext viewContext)
        {
        }
    }

    /// <summary>The title a view context shows: its view model's Title.</summary>
    internal static class ToolbarTitle
    {
        internal static string Of(IViewContext viewContext)
        {
            var holder = viewContext as ISupportViewModel;
            var viewModel = holder != null ? holder.ViewModel : null;
            if (viewModel == null)
                return null;
            var property = viewModel.GetType().GetProperty("Title");
            return property != null && property.PropertyType == typeof(string) ? property.GetValue(viewModel, null) as string : null;
        }
    }
}
