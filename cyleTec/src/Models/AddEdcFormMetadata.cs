/*
 * Declares the form for adding an integrated Edc, with two inputs: a free-text Name and a Product
 * Name autocomplete. The autocomplete takes a single selection from EdcNameListViewModel and shows
 * each item as itself (DisplayMemberPath "."). Both its value binding and its selected-item
 * binding point at ProductName.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;
using Intersoft.Fensalix.UI.ViewModels;
using cyleTec.Core.ViewModels;
using cyleTec.Models;
using System;
using System.Linq;

namespace cyleTec.Models
{
    [Form(Title="Add Integrated Edc")]
    public class AddEdcFormMetadata
    {
        [Section]
        public static DefaultSection Main;

        public class DefaultSection
        {
            [Editor(EditorType.StringInput)]
            [Layout(Style = LayoutStyle.Both)]
            [Display(CaptionKey = "Name")]
            public static string Name;

            [Editor(EditorType.AutocompleteInput)]
            [Layout(Style = LayoutStyle.Both)]
            [Display(Caption = "Product Name")]
            [SelectedItemBinding(Path = "ProductName")]
            [Binding(Path="ProductName")]
            [SelectionInput(SelectionMode.Single, ListSourceType = typeof(EdcNameListViewModel), DisplayMemberPath = ".")]
            public static string ProductName;
        }
    }
}
