/*
 * Extends GeneralSettingsFormMetadata with a section headed "Setting". The section holds two
 * timing fields and two single-choice pickers for the driver dashboard.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;
using Intersoft.Fensalix.UI.Core;
using cyleTec.ViewModels;

namespace cyleTec.Models
{
    [Form(Title = "Settings")]
    public class CloudKitchenGeneralSettingFormMetadata : GeneralSettingsFormMetadata
    {
        public class CloudKitchenSection
        {
            /// <summary>
            /// Both timing fields are declared as int but are edited through a centered StringInput
            /// with a matching placeholder.
            /// </summary>
            [StringInput(Placeholder = "Refresh time", Alignment = TextAlignment.Center)]
            [Display(Caption = "Refresh time")]
            public static int RefreshTime;

            [StringInput(Placeholder = "Slide show time", Alignment = TextAlignment.Center)]
            [Display(Caption = "Slide show time")]
            public static int SlideShowTime;

            /// <summary>
            /// The picker lists items from CloudKitChenDriverItemListViewModel, labelling each by
            /// its Name. The chosen item binds to DriverItemDisplay, while the shown text comes
            /// from DriverItemDisplay.Name.
            /// </summary>
            [Editor(EditorType.Picker)]
            [Display(Caption = "Item Display In Driver Dashboard")]
            [SelectionInput(SelectionMode.Single, DisplayMemberPath = "Name", ListSourceType = typeof(CloudKitChenDriverItemListViewModel))]
            [Binding(Path = "DriverItemDisplay.Name")]
            [SelectedItemBinding(Path = "DriverItemDisplay")]
            public static CloudKitChenDriverItemDisplay DriverItemDisplay;

            /// <summary>
            /// Follows the same picker pattern, drawing items from CloudKitChenFontListDisplay and
            /// storing the choice in FontSizeDisplay.
            /// </summary>
            [Editor(EditorType.Picker)]
            [Display(Caption = "Font Size In Driver Dashboard")]
            [SelectionInput(SelectionMode.Single, DisplayMemberPath = "Name", ListSourceType = typeof(CloudKitChenFontListDisplay))]
            [Binding(Path = "FontSizeDisplay.Name")]
            [SelectedItemBinding(Path = "FontSizeDisplay")]
            public static CloudKitChenFontSizeDisplay FontSizeDisplay;
        }

        [Section(Header = "Setting")]
        public static CloudKitchenSection CloudKitchen;
    }
}
