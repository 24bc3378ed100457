/*
 * Declares the "Add Scale" form with a free-text Name input and a Product Name autocomplete input.
 * It has the same shape as the Edc form, but its list comes from ScaleProductNameListViewModel.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.Json;
using Intersoft.Fensalix.Forms;
using Intersoft.Fensalix.UI.ViewModels;
using cyleTec.Core.ViewModels;
using cyleTec.Models;
using System;
using System.Linq;

namespace cyleTec.Models
{
    [Form(Title="Add Scale")]
    public class AddNewScaleFormMetadata
    {
        [Section]
        public static DefaultSection Main;

        public class DefaultSection
        {
            [Editor(EditorType.StringInput)]
            [Layout(Style = LayoutStyle.Both)]
            [Display(CaptionKey = "Name")]
            public static string Name;

            /// <summary>
            /// Single selection, and each item is shown as itself. Both the value and the selected
            /// item bind to the same ProductName path, so choosing an item sets the value.
            /// </summary>
            [Editor(EditorType.AutocompleteInput)]
            [Layout(Style = LayoutStyle.Both)]
            [Display(Caption = "Product Name")]
            [SelectedItemBinding(Path = "ProductName")]
            [Binding(Path="ProductName")]
            [SelectionInput(SelectionMode.Single, ListSourceType = typeof(ScaleProductNameListViewModel), DisplayMemberPath = ".")]
            public static string ProductName;
        }
    }
}
