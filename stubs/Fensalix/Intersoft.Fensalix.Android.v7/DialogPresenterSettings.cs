// Stand-in for the Fensalix framework's v7 dialog presenter settings (the layout, size, colors and buttons of a dialog shown by DialogActivity): written from its callers.
using System.Collections.Generic;
using System.Drawing;
using Android.Graphics;
using Color = Android.Graphics.Color;

namespace Intersoft.Fensalix.Android.v7
{
    public class DialogPresenterSettings : IContentPresenterSettings
    {
        public DialogPresenterSettings()
        {
            ContentContainerId = Resource.Id.ContentContainer;
            NegativeButtonId = Resource.Id.NegativeButton;
            NeutralButtonId = Resource.Id.NeutralButton;
            PositiveButtonId = Resource.Id.PositiveButton;
            ContentBackground = Color.White;
            TitleColor = Color.Black;
            SeparatorColor = Color.LightGray;
            CommandViewId = new List<string>();
        }

        public ContentPresentationStyle PresentationStyle { get; set; }

        public bool DisableBackButton { get; set; }

        public bool DismissOnTap { get; set; }

        /// <summary>Whether the hosted fragment shows its toolbar inside the dialog.</summary>
        public bool ShowToolbar { get; set; }

        /// <summary>How the dialog comes on the screen.</summary>
        public TransitionMode EnterTransition { get; set; }

        public TransitionMode ExitTransition { get; set; }

        public int CustomExitTransition { get; set; }

        public DialogOptions DialogOptions { get; set; }

        public int ContentContainerId { get; set; }

        /// <summary>The content's size in percent of the screen (empty: not set).</summary>
        public Size PreferredContentPercentage { get; set; }

        public Size PreferredContentPercentageLandscape { get; set; }

        /// <summary>The content's size in dp (empty: not set).</summary>
        public Size PreferredContentSize { get; set; }

        public Size PreferredContentSizeLandscape { get; set; }

        public EdgePresentationPosition EdgePresentationPosition { get; set; }

        public Color ContentBackground { get; set; }

        public Color TitleColor { get; set; }

        public Typeface TitleTypeface { get; set; }

        public TypefaceStyle TitleTypefaceStyle { get; set; }

        public Color SeparatorColor { get; set; }

        /// <summary>A layout of extra commands shown beside the buttons (0: none), and the names of its views to register.</summary>
        public int CommandLayoutId { get; set; }

        public List<string> CommandViewId { get; set; }

        public int NegativeButtonId { get; set; }

        public int NeutralButtonId { get; set; }

        public int PositiveButtonId { get; set; }

        public Typeface NegativeButtonTypeface { get; set; }

        public TypefaceStyle NegativeButtonTypefaceStyle { get; set; }

        public Typeface NeutralButtonTypeface { get; set; }

        public TypefaceStyle NeutralButtonTypefaceStyle { get; set; }

        public Typeface PositiveButtonTypeface { get; set; }

        public TypefaceStyle PositiveButtonTypefaceStyle { get; set; }
    }
}
