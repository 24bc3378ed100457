/*
 * Describes a settings form through attributes alone: each static field stands for one row, its
 * type gives the value kind, and its attributes set the editor, caption, layout and bindings. The
 * rows sit in two sections. The general section has an ad display picker, links that switch
 * between video and image ad settings on a shared IsImage value, and a status label. It also has a
 * scale type list and two bill acceptor command links. The POS section shows connection labels,
 * and a view-model flag shows or hides the whole section.
 */
using System;
using System.Linq;
using Intersoft.Fensalix.Forms;
using cyleTec.ViewModels;

namespace cyleTec.Models
{
    [Form(Title = "Settings")]
    public class CustomerDisplaySettingsFormMetadata
    {
        /// <summary>
        /// Has no header key, unlike PosKd, so this section takes no localized heading.
        /// </summary>
        [Section]
        public static GeneralSection General;

        /// <summary>
        /// Hiding follows the view-model PosIpVisible value, so the IP and status labels inside
        /// always appear or vanish together.
        /// </summary>
        [Section(HeaderKey = "POSInfo")]
        [VisibilityBinding(Path = "PosIpVisible",
                            SourceType = BindingSourceType.ViewModel)]
        public static PosSection PosKd;

        public class GeneralSection
        {
            /// <summary>
            /// Single choice from the list that AdsDisplayListViewModel supplies, with each entry
            /// captioned by its Name member; the chosen entry is an AdsDisplay.
            /// </summary>
            [Editor(EditorType.ListPicker,
                   Style = null)]
            [Display(CaptionKey = "Display")]
            [Layout(Style = LayoutStyle.Normal)]
            [SelectionInput(SelectionMode.Single,
                            DisplayMemberPath = "Name",
                            ListSourceType = typeof(AdsDisplayListViewModel)
                            )]
            public static AdsDisplay SelectedAdsMode;

            /// <summary>
            /// The negating converter shows this link only when IsImage is false, while
            /// ImageCountLabel binds the same path without it. So exactly one of the two links is
            /// visible at a time. Tapping it navigates to VideoAdsSettingsViewModel.
            /// </summary>
            [Editor(EditorType.Link, Style = null)]
            [Display(CaptionKey = "VideoFile")]
            [Layout(Style = LayoutStyle.Normal)]
            [VisibilityBinding(Path = "IsImage",
                       ConverterType = typeof(BooleanNegateConverter))]

            [NavigateAction(typeof(VideoAdsSettingsViewModel))]
            public static string VideoCountLabel;

            /// <summary>
            /// Visible only when IsImage is true, the opposite of VideoCountLabel; tapping opens
            /// ImageAdsSettingsViewModel.
            /// </summary>
            [Editor(EditorType.Link, Style = null)]
            [Display(CaptionKey = "ImageFile")]
            [Layout(Style = LayoutStyle.Normal)]
            [VisibilityBinding(Path = "IsImage")]

            [NavigateAction(typeof(ImageAdsSettingsViewModel))]
            public static string ImageCountLabel;

            /// <summary>
            /// Bound to IsImage like ImageCountLabel, so the interval picker only appears in image
            /// mode.
            /// </summary>
            [Editor(EditorType.Picker, Style = null)]
            [Display(CaptionKey = "Interval")]
            [Layout(Style = LayoutStyle.Normal)]
            [VisibilityBinding(Path = "IsImage")]
            public static int Interval;

            /// <summary>
            /// A read-only label whose text comes from CustomerDisplayStatus on the view model. It
            /// shares its name with PosSection.PosStatus but reads a different path.
            /// </summary>
            [Display(Caption ="Customer Display Server Status")]
            [Editor(EditorType.Label)]
            [Layout(Style = LayoutStyle.Normal)]
            [Binding(Path = "CustomerDisplayStatus",
              SourceType = BindingSourceType.ViewModel)]
            public static string PosStatus;

            /// <summary>
            /// DisplayMemberPath "." captions each entry with the entry itself, so the list holds
            /// plain strings. The value and the selected item both bind to ScaleType.
            /// </summary>
            [Editor(EditorType.SelectionList, Style = null)]
            [Display(Caption="Scale Type")]
            [SelectionInput(SelectionMode.Single,
                            DisplayMemberPath=".",
                            ListSourceType = typeof(ScaleTypeListViewModel)
                            )]
            [Binding(Path = "ScaleType")]
            [SelectedItemBinding(Path = "ScaleType")]
            public static string ScaleType;

            /// <summary>
            /// The link runs the view model's DisableBillAcceptorCommand; the field itself only
            /// anchors that binding.
            /// </summary>
            [Display(Caption="By pass bill acceptor")]
            [Editor(EditorType.Link, Style = null)]
            [CommandBinding(Path = "DisableBillAcceptorCommand",
                            SourceType = BindingSourceType.ViewModel)]
            public static string DisableBillAcceptorCommand;

            /// <summary>
            /// The counterpart to the link above, running EnableBillAcceptorCommand.
            /// </summary>
            [Display(Caption = "Revoke by pass bill acceptor")]
            [Editor(EditorType.Link, Style = null)]
            [CommandBinding(Path = "EnableBillAcceptorCommand",
                            SourceType = BindingSourceType.ViewModel)]
            public static string EnableBillAcceptorCommand;
        }

        public class PosSection
        {
            /// <summary>
            /// The label reads PosIpAddress from the view model.
            /// </summary>
            [Display(CaptionKey = "POSIPAddress")]
            [Editor(EditorType.Label)]
            [Layout(Style = LayoutStyle.Normal)]
            [Binding(Path = "PosIpAddress",
              SourceType = BindingSourceType.ViewModel)]
            public static string IpAddress;

            [Display(Caption = "Pos Status")]
            [Editor(EditorType.Label)]
            [Layout(Style = LayoutStyle.Normal)]
            [Binding(Path = "PosStatus",
              SourceType = BindingSourceType.ViewModel)]
            public static string PosStatus;
        }
    }
}
