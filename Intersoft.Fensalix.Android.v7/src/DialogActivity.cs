/*
 * Shows dialog content in its own themed activity and reports which button closed it. OnCreate
 * fetches the pending dialog data from the dialog presenter, copies its settings and options,
 * seeds a default neutral result and applies a theme chosen by presentation style. InitializeView
 * picks a layout, sizes the root or content container from dp sizes and screen percentages,
 * navigates the dialog fragment into its container and wires the title, separators and three
 * action buttons. A button click records the result and runs the dismiss callback before
 * finishing. Finish plays the exit animation, saves or cancels a form fragment, and runs the
 * callback itself only if no button already did.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Android.Views;
using Intersoft.Fensalix.Android.Infrastructure;
using System.Drawing;
using Color = Android.Graphics.Color;
using Size = System.Drawing.Size;

namespace Intersoft.Fensalix.Android.v7
{
    /// <summary>
    /// The AppCompat dialog theme named here is replaced at runtime by ApplyTheme, which runs in
    /// OnCreate before base.OnCreate.
    /// </summary>
    [Activity(Theme = "@style/Theme.AppCompat.Light.Dialog")]
    public class DialogActivity : AppCompatActivity<DialogViewModel>, IContentPresenter
    {
        /// <summary>
        /// Backing field for Settings; it stays null until OnCreate assigns it or the Settings
        /// getter creates a default.
        /// </summary>
        private IContentPresenterSettings settings;
        /// <summary>
        /// Dialog data shared with the presenter; OnCreate fills it, and the click, finish and
        /// dispose paths read it.
        /// </summary>
        private DialogData dialogData;
        /// <summary>
        /// Result object handed to the dismiss callback; it is replaced on each OnCreate that finds
        /// dialog data.
        /// </summary>
        private DialogResult dialogResult;

        private Button negativeButton;
        private Button neutralButton;
        private Button positiveButton;
        private ViewGroup rootLayout;

        /// <summary>
        /// Read and written only through Flag; set on the first action-button click so a later
        /// click can return early while the result is already closing.
        /// </summary>
        bool secondClickOccurred;

        public DialogActivity()
        {

        }

        public DialogActivity(DialogViewModel viewModel) :
            base(viewModel)
        {

        }

        /// <summary>
        /// Constructor used by the Xamarin runtime when it wraps an existing Java instance.
        /// </summary>
        public DialogActivity(IntPtr intPtr, JniHandleOwnership handleOwnership) :
            base(intPtr, handleOwnership)
        {

        }

        private DialogData CurrentDialogData
        {
            get { return dialogData; }

            set { dialogData = value; }
        }

        /// <summary>
        /// The dismiss callback receives this same object, so any change the callback makes to it,
        /// such as clearing ShouldClose, is seen by ActionButton_Click after the callback returns.
        /// </summary>
        internal DialogResult DialogResult
        {
            get { return dialogResult; }
            set { dialogResult = value; }
        }

        public Button NegativeButton
        {
            get { return negativeButton; }

            private set { negativeButton = value; }
        }

        public Button NeutralButton
        {
            get { return neutralButton; }

            private set { neutralButton = value; }
        }

        public Button PositiveButton
        {
            get { return positiveButton; }

            private set { positiveButton = value; }
        }

        /// <summary>
        /// DialogRoot view found in InitializeView; OnViewDisposed uses it to detach the touch
        /// handler.
        /// </summary>
        public ViewGroup RootLayout
        {
            get { return rootLayout; }
            set { rootLayout = value; }
        }

        /// <summary>
        /// The back key is ignored when the settings disable it; otherwise, or when reading the
        /// settings throws, the default back handling closes the activity.
        /// </summary>
        public override void OnBackPressed()
        {
            try
            {
                // Reads the field rather than the Settings property, so no default settings object
                // is created here.
                if (settings != null && settings.DisableBackButton)
                {
                    return;
                }
            }
            catch (Exception)
            {

            }

            base.OnBackPressed();
        }

        /// <summary>
        /// Invokes the dismiss callback once with the current result, then marks the dialog data
        /// dismissed; with no dialog data it does nothing. The while loops each run at most once
        /// and act as if statements.
        /// </summary>
        private void RunDismissCallback()
        {
            while (CurrentDialogData != null)
            { 
                while(CurrentDialogData.DismissCallback != null)
                {
                    CurrentDialogData.DismissCallback(DialogResult);
                    break;
                }

                // This flag is on the dialog data, not on DialogResult, so it does not stop Finish
                // from calling this method when DialogResult.IsDismissed is true.
                CurrentDialogData.IsDismissed = true;
                break;
            }
        }

        private bool Flag
        {
            get
            {
                return secondClickOccurred;
            }
            set
            {
                secondClickOccurred = value;
            }
        }

        /// <summary>
        /// Shared handler for the three action buttons. Example: the first positive tap sets Flag,
        /// fills the result with Positive and ShouldClose true, runs the callback and finishes; a
        /// second tap while ShouldClose is still true returns at the first check. If the callback
        /// sets ShouldClose to false, the activity stays open and the next tap is not blocked.
        /// </summary>
        private void ActionButton_Click(DialogButton dialogButton)
        {
            while (DialogResult.ShouldClose)
            {
                if (Flag) return;

                break;
            }

            Flag = true;

            while (true)
            {
                DialogResult.Button = dialogButton;
                // Clearing IsDismissed here keeps Finish from running the dismiss callback a
                // second time after this method has already run it.
                DialogResult.IsDismissed = false;
                DialogResult.ShouldClose = true;

                RunDismissCallback();
                break;
            }

            // Checked again after the callback, because the callback may have cleared ShouldClose
            // to keep the dialog open.
            while (DialogResult.ShouldClose) 
            {
                this.Finish();
                break;
            }
        }

        /// <summary>
        /// Maps the presentation style to a theme: Floating gets the edge theme, FullScreen the
        /// full-screen theme and every other style the transparent theme.
        /// </summary>
        protected virtual void ApplyTheme()
        {
            switch (Settings.PresentationStyle)
            {
                case ContentPresentationStyle.Floating:
                    {
                        SetTheme(Resource.Style.Theme_Fensalix_Material_Dialog_Edge);
                        break;
                    }
                case ContentPresentationStyle.FullScreen:
                    {
                        SetTheme(Resource.Style.Theme_Fensalix_Material_Dialog_FullScreen);
                        break;
                    }
                default:
                    {
                        SetTheme(Resource.Style.Theme_Fensalix_Material_Dialog_Transparent);
                        break;
                    }
            }
        }

        /// <summary>
        /// Finishes first and then sets the exit animation; the -1 passed as the enter animation
        /// leaves no valid enter resource. Any exception in the follow-up steps is swallowed, so
        /// the activity still finishes.
        /// </summary>
        public override void Finish()
        {
            base.Finish();

            try
            {
                if (Settings != null)
                {
                    // The Settings getter never returns null, so this switch always runs; Custom
                    // uses the caller's resource and any unlisted mode uses dialog_fade_in as the
                    // exit animation.
                    switch (Settings.ExitTransition)
                    {
                        case TransitionMode.Custom:
                            OverridePendingTransition(-1, Settings.CustomExitTransition);
                            break;
                        case TransitionMode.Left:
                            OverridePendingTransition(-1, Resource.Animation.dialog_slide_out_left);
                            break;
                        case TransitionMode.Right:
                            OverridePendingTransition(-1, Resource.Animation.dialog_slide_out_right);
                            break;
                        case TransitionMode.Top:
                            OverridePendingTransition(-1, Resource.Animation.dialog_push_out_up);
                            break;
                        case TransitionMode.Bottom:
                            OverridePendingTransition(-1, Resource.Animation.dialog_push_out_down);
                            break;
                        default:
                            OverridePendingTransition(-1, Resource.Animation.dialog_fade_in);
                            break;
                    }
                }

                // A fragment that implements IForm is saved only when Positive closed the dialog;
                // every other button, back press or outside tap cancels it.
                var iform = Fragment as IForm;

                if (iform != null)
                {
                    if (DialogResult.Button == DialogButton.Positive)
                    {
                        iform.SaveForm(null);
                    }
                    else
                    {
                        iform.CancelForm(null);
                    }
                }

                // Still true when the dialog closes without an action button (back key, outside
                // tap or Dismiss), since OnCreate seeds it true; the callback then receives the
                // default Neutral result.
                if (DialogResult.IsDismissed)
                {
                    RunDismissCallback();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Left empty; the dialog fragment is brought in by the navigation in InitializeView
        /// instead.
        /// </summary>
        protected override void InitializeFragment()
        {
        }

        /// <summary>
        /// Builds the dialog view from DialogPresenterSettings. The nested while loops each run at
        /// most once and let early break statements skip the rest of the setup: the simple edge
        /// layout stops after the title, and a missing positive button id stops before the positive
        /// button. SetFinishOnTouchOutside runs in every case that does not throw, including when
        /// the settings are not DialogPresenterSettings.
        /// </summary>
        protected override void InitializeView()
        {
            try
            {
                var viewContext = GetViewContext<AppCompatActivityContext>(); 

                while (true)
                {
                    var dialogPresenterSettings = Settings as DialogPresenterSettings;

                    while (dialogPresenterSettings != null)
                    {
                        var presenterSettings = dialogPresenterSettings;
                        int layoutId;

                        // The fragment container is the settings' content container id, which must
                        // exist in whichever layout is chosen below.
                        FragmentContainerId = presenterSettings.ContentContainerId;

                        var options = presenterSettings.DialogOptions;
                        var title = options.Title;
                        // HideButtons true or a null or empty title decides below whether the
                        // floating style gets the simple layout.
                        var buttonsAvailable = !options.HideButtons;
                        var titleAvailable = !String.IsNullOrEmpty(title);

                        // Both flags turn false only for the simple edge layout, which has no
                        // title container or separators.
                        var separatorsAvailable = true;
                        var titleContainerAvailable = true;

                        var orientation = AndroidUtility.GetScreenOrientation();
                        // In landscape a non-empty landscape percentage replaces the portrait one;
                        // size is used here as a temporary and is reassigned just below.
                        var percentage = presenterSettings.PreferredContentPercentage;
                        Size size;

                        if (orientation == global::Android.Content.Res.Orientation.Landscape)
                        {
                            size = presenterSettings.PreferredContentPercentageLandscape;

                            if (!size.IsEmpty)
                            {
                                percentage = presenterSettings.PreferredContentPercentageLandscape;
                            }
                        }

                        // Same rule for the dp size: the landscape size wins only when it is not
                        // empty and the screen is in landscape.
                        size = presenterSettings.PreferredContentSize;

                        if (orientation == global::Android.Content.Res.Orientation.Landscape)
                        {
                            var landscapeSize = presenterSettings.PreferredContentSizeLandscape;

                            if (!landscapeSize.IsEmpty)
                            {
                                size = presenterSettings.PreferredContentSizeLandscape;
                            }
                        }

                        layoutId = 0;

                        // FullScreen uses the full-screen layout; Floating uses the simple edge
                        // layout when there are no buttons and no title, otherwise the edge
                        // layout; every other style uses the default layout.
                        switch (presenterSettings.PresentationStyle)
                        {
                            case ContentPresentationStyle.FullScreen:

                                {
                                    layoutId = Resource.Layout.dialog_layout_fullscreen;
                                    break;
                                }

                            case ContentPresentationStyle.Floating:

                                {
                                    if (!buttonsAvailable && !titleAvailable)
                                    {
                                        separatorsAvailable = false;
                                        titleContainerAvailable = false;
                                        layoutId = Resource.Layout.dialog_layout_edge_simple;
                                    }
                                    else
                                    {
                                        layoutId = Resource.Layout.dialog_layout_edge;
                                    }
                                    break;
                                }

                            default:
                                {
                                    layoutId = Resource.Layout.dialog_layout_default;
                                    break;
                                }
                        }

                        SetContentView(layoutId);

                        try
                        {
                            // A failure to find or prepare the fragment container is swallowed so
                            // the rest of the view is still built.
                            FragmentContainer = FindViewById<ViewGroup>(FragmentContainerId);
                            InitializeFragmentContainer(FragmentContainer);
                        }
                        catch (Exception)
                        {
                        }


                        RootLayout = FindViewById<ViewGroup>(Resource.Id.DialogRoot);

                        if (RootLayout != null)
                        {
                            // For the floating style the root layout itself is sized and
                            // positioned; the other styles size the content container further down
                            // instead.
                            if (presenterSettings.PresentationStyle == ContentPresentationStyle.Floating)
                            {
                                // -2 and -1 are the Android layout values for wrap-content and
                                // match-parent.
                                var width = -2;
                                var height = -2;
                                var gravity = GravityFlags.Left;

                                if (!size.IsEmpty)
                                {
                                    width = AndroidUtility.ConvertDpToPixel(size.Width);
                                    height = AndroidUtility.ConvertDpToPixel(size.Height);
                                }

                                // The percentage size is used when no dp size was given, or when
                                // it is smaller than the dp size. Example: with a 2000 px tall
                                // display and a 50 percent height, preferredHeight is 1000; a dp
                                // height of 1200 px drops to 1000, while one of 800 px stays 800.
                                if (!percentage.IsEmpty)
                                {
                                    var display = this.WindowManager.DefaultDisplay;
                                    var metrics = new DisplayMetrics();

                                    display.GetMetrics(metrics);

                                    float deviceHeight = metrics.HeightPixels;
                                    float deviceWidth = metrics.WidthPixels;
                                    float preferredHeight, preferredWidth;

                                    preferredHeight = (deviceHeight * percentage.Height) / 100;
                                    preferredWidth = (deviceWidth * percentage.Width) / 100;

                                    if (height == -2 || (height > 0 && preferredHeight < height))
                                    {
                                        height = (int)preferredHeight;
                                    }

                                    if (width == -2 || (width > 0 && preferredWidth < width))
                                    {
                                        width = (int)preferredWidth;
                                    }
                                }

                                // The edge position overrides one axis: left and right dialogs
                                // fill the height, top and bottom dialogs fill the width, and the
                                // gravity pins the root to that edge. Any other position keeps the
                                // computed size and left gravity.
                                switch (dialogPresenterSettings.EdgePresentationPosition)
                                {
                                    case EdgePresentationPosition.Left:
                                        height = -1;
                                        gravity = GravityFlags.Left;
                                        break;
                                    case EdgePresentationPosition.Right:
                                        height = -1;
                                        gravity = GravityFlags.Right;
                                        break;
                                    case EdgePresentationPosition.Top:
                                        width = -1;
                                        gravity = GravityFlags.Top;
                                        break;
                                    case EdgePresentationPosition.Bottom:
                                        width = -1;
                                        gravity = GravityFlags.Bottom;
                                        break;
                                }

                                RootLayout.LayoutParameters = new FrameLayout.LayoutParams(width, height, gravity);
                                // Touches on the root are marked handled, so only touches outside
                                // it reach OnTouchEvent, which closes the floating dialog.
                                RootLayout.Touch += RootLayout_Touch;

                                var floatingLayout = FindViewById<ViewGroup>(Resource.Id.FloatingLayout);

                                // White is treated as the default background, so a color is
                                // applied only when it differs from white.
                                if (floatingLayout != null && dialogPresenterSettings.ContentBackground != Color.White)
                                {
                                    floatingLayout.SetBackgroundColor(dialogPresenterSettings.ContentBackground);
                                }
                            }
                            else if (dialogPresenterSettings.ContentBackground != Color.White)
                            {
                                RootLayout.SetBackgroundColor(dialogPresenterSettings.ContentBackground);
                            }
                        }

                        // The content container and the navigation below both depend on a positive
                        // content container id.
                        if (dialogPresenterSettings.ContentContainerId > 0)
                        {
                            var contentContainer = FindViewById<FrameLayout>(dialogPresenterSettings.ContentContainerId);

                            // Only the Default style sizes the content container; FullScreen and
                            // Floating leave it as laid out.
                            if (contentContainer != null && dialogPresenterSettings.PresentationStyle == ContentPresentationStyle.Default)
                            {
                                var width = -2;
                                var height = -2;

                                if (!size.IsEmpty)
                                {
                                    width = AndroidUtility.ConvertDpToPixel(size.Width);
                                    height = AndroidUtility.ConvertDpToPixel(size.Height);
                                }

                                if (!percentage.IsEmpty)
                                {
                                    var display = this.WindowManager.DefaultDisplay;
                                    var metrics = new DisplayMetrics();

                                    display.GetMetrics(metrics);

                                    float deviceHeight = metrics.HeightPixels;
                                    float deviceWidth = metrics.WidthPixels;
                                    float preferredHeight, preferredWidth;

                                    preferredHeight = (deviceHeight * percentage.Height) / 100;
                                    preferredWidth = (deviceWidth * percentage.Width) / 100;

                                    // Unlike the floating branch, this has no check that height is
                                    // positive, but -2 is handled by the first test. Example: a 40
                                    // percent width on a 1080 px wide display gives 432 px when no
                                    // dp width was set.
                                    if (height == -2 || preferredHeight < height)
                                    {
                                        height = (int)preferredHeight;
                                    }

                                    if (width == -2 || preferredWidth < width)
                                    {
                                        width = (int)preferredWidth;
                                    }
                                }

                                // Only positive values are applied, so a dimension that stays
                                // wrap-content, or one computed as 0 from a zero percentage, keeps
                                // the layout's own value.
                                if (width > 0)
                                {
                                    contentContainer.LayoutParameters.Width = width;
                                }

                                if (height > 0)
                                {
                                    contentContainer.LayoutParameters.Height = height;
                                }
                            }

                            // Navigation runs only when the view context does not report a
                            // rotation.
                            if (!viewContext.IsRotated)
                            {
                                if (CurrentDialogData != null)
                                {
                                    var target = CurrentDialogData.NavigationTarget;
                                    // The dialog's view model and fragment are placed straight
                                    // into the container without adding an entry to the navigation
                                    // stack.
                                    var options1 = new NavigationOptions()
                                    {
                                        FragmentContainerId = FragmentContainerId,
                                        DoNotAddToNavigationStack = true,
                                        DirectlySetViewModel = true,
                                        ViewModel = CurrentDialogData.DialogViewModel
                                    };

                                    var context = new NavigationContext(CurrentDialogData.Sender, target);
                                    context.Fragment = CurrentDialogData.DialogFragment;
                                    Navigate(CurrentDialogData.Sender, target, options1, context);
                                }
                            }
                        }

                        // Shows the title with the configured color and typeface when there is
                        // one; with no title the whole title container is hidden.
                        if (titleContainerAvailable)
                        {
                            if (options != null && !String.IsNullOrEmpty(options.Title))
                            {
                                var title_textView = FindViewById<TextView>(Resource.Id.TitleText);

                                if (title_textView != null)
                                {
                                    title_textView.Text = options.Title;
                                    title_textView.SetTextColor(presenterSettings.TitleColor);
                                    title_textView.SetTypeface(presenterSettings.TitleTypeface, presenterSettings.TitleTypefaceStyle);
                                }
                            }
                            else
                            {
                                var root = FindViewById<View>(Resource.Id.TitleContainer);

                                if (root != null)
                                {
                                    root.Visibility = ViewStates.Gone;
                                }
                            }
                        }

                        // The simple edge layout has no separators or buttons, so setup ends here.
                        if (!separatorsAvailable)
                        {
                            break;
                        }

                        var contentSeparator = FindViewById<View>(Resource.Id.ContentSeparator);

                        if (contentSeparator != null)
                        {
                            // The separator above the buttons gets the configured color when
                            // buttons are shown and is hidden otherwise.
                            if (options != null && !options.HideButtons)
                            {
                                contentSeparator.SetBackgroundColor(presenterSettings.SeparatorColor);
                            }
                            else
                            {
                                contentSeparator.Visibility = ViewStates.Gone;
                            }
                        }

                        var buttonContainer = FindViewById<View>(Resource.Id.ButtonContainer);

                        if (buttonContainer != null)
                        {
                            if (options != null && options.HideButtons)
                            {
                                buttonContainer.Visibility = ViewStates.Gone;
                            }

                            // A positive CommandLayoutId inflates extra command views into the
                            // command container; each listed view id is then registered with the
                            // dialog fragment when it is a FragmentBase.
                            if (presenterSettings.CommandLayoutId > 0)
                            {
                                var commandContainer = FindViewById<ViewGroup>(Resource.Id.CommandContainer);

                                if (commandContainer != null)
                                {
                                    var inflater = this.GetLayoutInflater();

                                    inflater.Inflate(presenterSettings.CommandLayoutId, commandContainer);

                                    if (presenterSettings.CommandViewId != null && presenterSettings.CommandViewId.Count > 0)
                                    {
                                        foreach (var viewId in presenterSettings.CommandViewId)
                                        {
                                            var commandV = commandContainer.FindName<View>(viewId);
                                            var fragmentBase = CurrentDialogData.DialogFragment as FragmentBase;

                                            if (fragmentBase != null)
                                            {
                                                fragmentBase.RegisterViewIdentifier(viewId, commandV);
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // DialogButton is tested with bit masks below, so Buttons can hold several
                        // buttons at once; Neutral is the fallback when there are no options.
                        var buttons = DialogButton.Neutral;

                        if (options != null)
                        {
                            buttons = options.Buttons;
                        }

                        // Each action button is configured only when its id is positive and the
                        // view exists: it is shown and wired when HideButtons is false and its
                        // flag is in Buttons, and hidden otherwise. The icon and colors are
                        // applied only when set.
                        if (presenterSettings.NegativeButtonId > 0)
                        {
                            NegativeButton = FindViewById<Button>(presenterSettings.NegativeButtonId);

                            if (NegativeButton != null)
                            {
                                if (!options.HideButtons && (buttons & DialogButton.Negative) == DialogButton.Negative)
                                {
                                    SetButtonTitle(NegativeButton, options.NegativeButtonText);

                                    var nImage = options.NegativeButtonStyle.Image;
                                    if (!String.IsNullOrEmpty(nImage))
                                        SetButtonIcon(NegativeButton, nImage);

                                    var background = options.NegativeButtonStyle.BackgroundColor;
                                    if (!background.IsEmpty)
                                        SetButtonBackground(NegativeButton, background);

                                    var foreground = options.NegativeButtonStyle.ForegroundColor;
                                    if (!foreground.IsEmpty)
                                        SetButtonForeground(NegativeButton, foreground);

                                    NegativeButton.SetTypeface(presenterSettings.NegativeButtonTypeface, presenterSettings.NegativeButtonTypefaceStyle);
                                    NegativeButton.Click += NegativeButton_Click;
                                }
                                else
                                {
                                    NegativeButton.Visibility = ViewStates.Gone;
                                }
                            }

                        }

                        var separator1 = FindViewById<View>(Resource.Id.DialogFirstSeparator);

                        if (separator1 != null)
                        {
                            // The first separator shows when buttons are visible and both Neutral
                            // and Negative are set, or when both Positive and Negative are set;
                            // the second clause does not look at HideButtons. Example: Positive
                            // with Negative shows it, Negative alone hides it.
                            if (
                                (!options.HideButtons && (buttons & (DialogButton.Neutral | DialogButton.Negative)) == (DialogButton.Neutral | DialogButton.Negative)) ||
                                ((buttons & (DialogButton.Positive | DialogButton.Negative)) == (DialogButton.Positive | DialogButton.Negative)))
                            {
                                separator1.SetBackgroundColor(presenterSettings.SeparatorColor);
                            }
                            else
                            {
                                separator1.Visibility = ViewStates.Gone;
                            }
                        }

                        if (presenterSettings.NeutralButtonId > 0)
                        {
                            NeutralButton = FindViewById<Button>(presenterSettings.NeutralButtonId);

                            if (NeutralButton != null)
                            {
                                if (!options.HideButtons && (buttons & DialogButton.Neutral) == DialogButton.Neutral)
                                {
                                    SetButtonTitle(NeutralButton, options.NeutralButtonText);

                                    var nImage = options.NeutralButtonStyle.Image;
                                    if (!String.IsNullOrEmpty(nImage))
                                        SetButtonIcon(NeutralButton, nImage);

                                    var background = options.NeutralButtonStyle.BackgroundColor;
                                    if (!background.IsEmpty)
                                        SetButtonBackground(NeutralButton, background);

                                    var foreground = options.NeutralButtonStyle.ForegroundColor;
                                    if (!foreground.IsEmpty)
                                        SetButtonForeground(NeutralButton, foreground);

                                    NeutralButton.SetTypeface(presenterSettings.NeutralButtonTypeface, presenterSettings.NeutralButtonTypefaceStyle);
                                    NeutralButton.Click += NeutralButton_Click;
                                }
                                else
                                {
                                    NeutralButton.Visibility = ViewStates.Gone;
                                }
                            }
                        }

                        var separator2 = FindViewById<View>(Resource.Id.DialogSecondSeparator);

                        if (separator2 != null)
                        {
                            // The second separator shows only when buttons are visible and both
                            // Neutral and Positive are set.
                            if (!options.HideButtons && (buttons & (DialogButton.Neutral | DialogButton.Positive)) == (DialogButton.Neutral | DialogButton.Positive))
                            {
                                separator2.SetBackgroundColor(presenterSettings.SeparatorColor);
                            }
                            else
                            {
                                separator2.Visibility = ViewStates.Gone;
                            }
                        }

                        // A non-positive positive-button id ends setup before the positive button.
                        if (presenterSettings.PositiveButtonId <= 0) break;

                        PositiveButton = FindViewById<Button>(presenterSettings.PositiveButtonId);

                        if (PositiveButton != null)
                        {
                            if (!options.HideButtons && (buttons & DialogButton.Positive) == DialogButton.Positive)
                            {
                                SetButtonTitle(PositiveButton, options.PositiveButtonText);

                                var nImage = options.PositiveButtonStyle.Image;
                                if (!String.IsNullOrEmpty(nImage))
                                    SetButtonIcon(PositiveButton, nImage);

                                var background = options.PositiveButtonStyle.BackgroundColor;
                                if (!background.IsEmpty)
                                    SetButtonBackground(PositiveButton, background);

                                var foreground = options.PositiveButtonStyle.ForegroundColor;
                                if (!foreground.IsEmpty)
                                    SetButtonForeground(PositiveButton, foreground);

                                PositiveButton.SetTypeface(presenterSettings.PositiveButtonTypeface, presenterSettings.PositiveButtonTypefaceStyle);
                                PositiveButton.Click += PositiveButton_Click;
                            }
                            else
                            {
                                PositiveButton.Visibility = ViewStates.Gone;
                            }
                        }

                        break;
                    }

                    break;
                }

                // Whether a tap outside the window closes the activity comes from the DismissOnTap
                // setting.
                SetFinishOnTouchOutside(Settings.DismissOnTap);

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// NegativeButton_Click and NeutralButton_Click only forward their button kind to
        /// ActionButton_Click.
        /// </summary>
        private void NegativeButton_Click(object sender, EventArgs e)
        {
            ActionButton_Click(DialogButton.Negative);
        }

        private void NeutralButton_Click(object sender, EventArgs e)
        {
            ActionButton_Click(DialogButton.Neutral);
        }

        /// <summary>
        /// Dialog data must be in place before base.OnCreate, because the view setup reads
        /// CurrentDialogData and Settings. The loops act as if statements that run at most once.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            try
            {

                var d = CurrentDialogData;
                while (d == null)
                {
                    // When no data was set, the current dialog data comes from the dialog
                    // presenter obtained through the presenter service; if the presenter is not a
                    // DialogPresenter the data stays null and no result is created.
                    var p = GetService<IPresenterService>().GetPresenter<IDialogPresenter>() as DialogPresenter;

                    while (p != null)
                    {
                        CurrentDialogData = p.GetCurrentDialogData();
                        break;
                    }

                    break;
                }

                while (CurrentDialogData != null)
                {
                    // Registering this activity as the content presenter gives the presenter a
                    // handle on it, for example to call Dismiss.
                    CurrentDialogData.ContentPresenter = this;
                    Settings = CurrentDialogData.DialogSettings;

                    // This local hides the settings field; the field was just set through the
                    // Settings property.
                    var settings = Settings as DialogPresenterSettings;

                    while (settings != null)
                    {
                        // The options are copied onto the settings because InitializeView reads
                        // them from DialogPresenterSettings.DialogOptions.
                        settings.DialogOptions = CurrentDialogData.DialogOptions;
                        break;
                    }

                    // Default result for closes without a button: Neutral with IsDismissed true,
                    // which makes Finish run the dismiss callback.
                    DialogResult = new DialogResult()
                    {
                        Button = DialogButton.Neutral,
                        ViewModel = CurrentDialogData.DialogViewModel,
                        IsDismissed = true
                    };

                    break;
                }

                // The theme is set before base.OnCreate so it is in place before any content view
                // is set.
                ApplyTheme();
            }
            catch (Exception)
            {
            }

            base.OnCreate(bundle);
        }

        /// <summary>
        /// Every FragmentBase shown in the dialog gets a fixed toolbar look: white background,
        /// black items, a fixed icon color and a separator.
        /// </summary>
        protected override void OnFragmentAttached(IFragment fragment)
        {
            while (fragment is FragmentBase)
            {
                var f = (FragmentBase)fragment;

                f.ToolbarSettings.BackgroundColor = Color.White;
                f.ToolbarSettings.ItemColor = Color.Black;
                f.ToolbarSettings.IconColor = Color.Argb(255, 66, 165, 245);
                f.ToolbarSettings.UseSeparator = true;
                break;
            }

            base.OnFragmentAttached(fragment);
        }

        /// <summary>
        /// For the floating style, a touch that no view consumed, such as one outside the root
        /// layout, finishes the activity when the finger lifts; other styles and events use the
        /// default handling.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent e)
        {
            try
            {
                switch (Settings.PresentationStyle)
                {
                    case ContentPresentationStyle.Floating:
                        {
                            if (e.Action == MotionEventActions.Up)
                            {
                                this.Finish();
                                return true;
                            }
                            break;
                        }
                }
            }
            catch (Exception)
            {
            }

            return base.OnTouchEvent(e);
        }

        /// <summary>
        /// Detaches every handler attached in InitializeView; each view is checked for null because
        /// it may never have been found.
        /// </summary>
        protected override void OnViewDisposed()
        {
            base.OnViewDisposed();

            try
            {
                if (RootLayout != null)
                {
                    RootLayout.Touch -= RootLayout_Touch;
                }

                if (NegativeButton != null)
                {
                    NegativeButton.Click -= NegativeButton_Click;
                }

                if (NeutralButton != null)
                {
                    NeutralButton.Click -= NeutralButton_Click;
                }

                if (PositiveButton != null)
                {
                    PositiveButton.Click -= PositiveButton_Click;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Disposes the shared dialog data after the base class and clears the reference, so a
        /// later RunDismissCallback does nothing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            while (CurrentDialogData != null)
            {
                CurrentDialogData.Dispose();
                break;
            }

            CurrentDialogData = null;

        }

        /// <summary>
        /// If an EditText inside the dialog root has focus, that focus is cleared before the
        /// positive result is recorded and the callback runs.
        /// </summary>
        private void PositiveButton_Click(object sender, EventArgs e)
        {
            var focusedView = FindViewById(Resource.Id.DialogRoot).FindFocus();

            while (focusedView != null)
            {
                if (focusedView is EditText)
                {
                    focusedView.ClearFocus();
                    break;
                }

                break;
            }

            ActionButton_Click(DialogButton.Positive);
        }

        /// <summary>
        /// Marks every touch on the root layout as handled, keeping taps inside the floating dialog
        /// from reaching OnTouchEvent and closing it.
        /// </summary>
        private void RootLayout_Touch(object sender, View.TouchEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// SetButtonBackground and SetButtonForeground copy the A, R, G and B channels of the
        /// library color into an Android color; a null button is ignored.
        /// </summary>
        internal void SetButtonBackground(Button button, Intersoft.Fensalix.Drawing.Color backgroundColor)
        {
            if (button != null)
            {
                button.SetBackgroundColor(Color.Argb(backgroundColor.A, backgroundColor.R, backgroundColor.G, backgroundColor.B));
            }
        }

        internal void SetButtonForeground(Button button, Intersoft.Fensalix.Drawing.Color foregroundColor)
        {
            if (button != null)
            {
                button.SetTextColor(Color.Argb(foregroundColor.A, foregroundColor.R, foregroundColor.G, foregroundColor.B));
            }
        }

        /// <summary>
        /// Loads the icon sized to the button's current width and height and sets it as the left
        /// compound drawable; nothing changes when the button is null or no bitmap is loaded.
        /// </summary>
        internal void SetButtonIcon(Button button, string icon)
        {
            while (button != null)
            {
                var bitmap = icon.LoadAndResizeBitmap(this, button.Width, button.Height);

                while (bitmap != null)
                {
                    button.SetCompoundDrawablesWithIntrinsicBounds(new BitmapDrawable(bitmap), null, null, null);
                    break;
                }

                break;
            }
        }

        internal void SetButtonTitle(Button button, string title)
        {
            if (button != null)
            {
                button.Text = title;
            }
        }

        /// <summary>
        /// Closing through the presenter goes through Finish, so the exit animation, the form
        /// handling and the dismiss callback run as for a back press.
        /// </summary>
        void IContentPresenter.Dismiss()
        {
            this.Finish();
        }

        /// <summary>
        /// Never returns null: the getter creates a default DialogPresenterSettings the first time
        /// it is read while no settings were assigned.
        /// </summary>
        public IContentPresenterSettings Settings
        {
            get
            {
                if (settings == null)
                {
                    settings = new DialogPresenterSettings();
                }

                return settings;
            }

            private set
            {
                settings = value;
            }
        }
    }
}
