// Stand-in for the Fensalix framework's item template description: written from its callers (binding providers; 014's RecyclerViewAdapter, 030's MarkerAdapter).
using System.Collections.Generic;

namespace Intersoft.Fensalix
{
    /// <summary>
    /// How list items show: the member paths of each item for the title, detail, image and navigation, and the
    /// bindings of the row's (ItemBindings) and the group header's (GroupBindings) named views.
    /// </summary>
    public class ItemBindingDescription
    {
        public ItemBindingDescription()
        {
            ItemBindings = new List<ItemBindingContext>();
            GroupBindings = new List<ItemBindingContext>();
        }

        public string DisplayMemberPath { get; set; }
        public string DetailMemberPath { get; set; }
        /// <summary>(030's auto-complete) the member path of an item's value.</summary>
        public string ValueMemberPath { get; set; }
        public string ImageMemberPath { get; set; }
        public string ImageModifiedDateMemberPath { get; set; }
        public string NavigateMemberPath { get; set; }
        public string ImagePlaceholder { get; set; }

        public List<ItemBindingContext> ItemBindings { get; private set; }
        public List<ItemBindingContext> GroupBindings { get; private set; }

        // Each Add... returns the description, so providers may chain them.

        /// <summary>Binds the row view's property to a path of the row's item.</summary>
        public ItemBindingDescription AddBinding(string targetName, BindableProperty property, string path)
        {
            return AddBinding(targetName, property, new BindingDescription(path));
        }

        public ItemBindingDescription AddBinding(string targetName, BindableProperty property, string path, BindingMode mode)
        {
            return AddBinding(targetName, property, new BindingDescription(path, mode));
        }

        public ItemBindingDescription AddBinding(string targetName, BindableProperty property, BindingDescription binding)
        {
            ItemBindings.Add(new ItemBindingContext { TargetName = targetName, Property = property, Binding = binding });
            return this;
        }

        /// <summary>Binds the row view's property to a path of the list's view model.</summary>
        public ItemBindingDescription AddViewModelBinding(string targetName, BindableProperty property, string path)
        {
            return AddViewModelBinding(targetName, property, new BindingDescription(path));
        }

        public ItemBindingDescription AddViewModelBinding(string targetName, BindableProperty property, BindingDescription binding)
        {
            ItemBindings.Add(new ViewModelBindingContext { TargetName = targetName, Property = property, Binding = binding });
            return this;
        }

        /// <summary>Binds a view of the group header to a path of the group.</summary>
        public ItemBindingDescription AddGroupBinding(string targetName, BindableProperty property, string path)
        {
            GroupBindings.Add(new ItemBindingContext { TargetName = targetName, Property = property, Binding = new BindingDescription(path) });
            return this;
        }
    }
}
