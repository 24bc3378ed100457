// Stand-in for the Fensalix framework's toolbar settings (the toolbar a fragment or activity shows): written from its callers (014's DialogActivity and AppBarLayout, the app parts' fragments and activities).
namespace Intersoft.Fensalix.Android
{
    public class ToolbarSettings
    {
        public bool IsVisible { get; set; } = true;

        /// <summary>The toolbar's height, in dp.</summary>
        public int? Size { get; set; } = 56;

        /// <summary>A thin separator under the toolbar instead of its shadow.</summary>
        public bool UseSeparator { get; set; }

        /// <summary>Whether the toolbar animates as it shows and hides (nothing animates in the stand-in host).</summary>
        public bool EnableAnimation { get; set; }

        public global::Android.Graphics.Color? BackgroundColor { get; set; }

        public global::Android.Graphics.Color? ItemColor { get; set; }

        public global::Android.Graphics.Color? IconColor { get; set; }

        /// <summary>A layout shown as the toolbar's content (0: the title).</summary>
        public int CustomLayoutId { get; set; }

        /// <summary>The view made from CustomLayoutId.</summary>
        public global::Android.Views.View CustomToolbarLayout { get; set; }

        public string Title { get; set; }

        /// <summary>The toolbar shows no title (a custom layout takes its place).</summary>
        public bool HideTitle { get; set; }

        public CollapsingToolbarSettings CollapsingToolbarSettings { get; set; } = new CollapsingToolbarSettings();
    }

    /// <summary>The collapsing part of a toolbar: a header layout and an optional parallax image.</summary>
    public class CollapsingToolbarSettings
    {
        public bool EnableParallaxImage { get; set; }

        public int HeaderLayoutId { get; set; }

        public int ImageId { get; set; }
    }
}
