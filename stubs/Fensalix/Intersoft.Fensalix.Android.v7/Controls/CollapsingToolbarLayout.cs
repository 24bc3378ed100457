// Stand-in for the Fensalix framework's v7 collapsing toolbar layout (a design collapsing layout with a header and an optional parallax image): written from its callers.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Intersoft.Fensalix.Android.v7.Controls
{
    public class CollapsingToolbarLayout : global::Android.Support.Design.Widget.CollapsingToolbarLayout
    {
        ViewGroup headerLayout;

        public CollapsingToolbarLayout(Context context)
            : base(context)
        {
        }

        public CollapsingToolbarLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        protected CollapsingToolbarLayout(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>The header shown above the pinned toolbar (the settings' header layout goes in it).</summary>
        public ViewGroup HeaderLayout
        {
            get { return headerLayout ?? (headerLayout = new FrameLayout(Context)); }
        }

        public ImageView ParallaxImage { get; private set; }

        internal void AddParallaxImage(ToolbarSettings toolbarSettings)
        {
            if (ParallaxImage == null)
                ParallaxImage = new ImageView(Context);
            if (toolbarSettings.CollapsingToolbarSettings.ImageId > 0)
                ParallaxImage.SetImageResource(toolbarSettings.CollapsingToolbarSettings.ImageId);
            if (ParallaxImage.Parent == null)
                AddView(ParallaxImage);
        }

        internal void SetTitle(IViewContext viewContext)
        {
            var title = ToolbarTitle.Of(viewContext);
            if (title != null)
                Title = title;
        }

        /// <summary>The title goes into the header (the layout's own title is off).</summary>
        internal void SetTitle(IViewContext viewContext, ToolbarSettings toolbarSettings)
        {
            TitleEnabled = false;
            if (toolbarSettings.HideTitle)
                return;
            var title = ToolbarTitle.Of(viewContext) ?? toolbarSettings.Title;
            if (title != null)
                Title = title;
        }
    }
}
