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
        public string ImageMemberPath { get; set; }
        public string NavigateMemberPath { get; set; }
        public object ImagePlaceholder { get; set; }

        public List<ItemBindingContext> ItemBindings { get; private set; }
        public List<ItemBindingContext> GroupBindings { get; private set; }

        /// <summary>Binds the row view's property to a path of the row's item.</summary>
        public void AddBinding(string targetName, BindableProperty property, string path)
        {
            AddBinding(targetName, property, new BindingDescription(path));
        }

        public void AddBinding(string targetName, BindableProperty property, string path, BindingMode mode)
        {
            AddBinding(targetName, property, new BindingDescription(path, mode));
        }

        public void AddBinding(string targetName, BindableProperty property, BindingDescription binding)
        {
            ItemBindings.Add(new ItemBindingContext { TargetName = targetName, Property = property, Binding = binding });
        }

        /// <summary>Binds the row view's property to a path of the list's view model.</summary>
        public void AddViewModelBinding(string targetName, BindableProperty property, string path)
        {
            AddViewModelBinding(targetName, property, new BindingDescription(path));
        }

        public void AddViewModelBinding(string targetName, BindableProperty property, BindingDescription binding)
        {
            ItemBindings.Add(new ViewModelBindingContext { TargetName = targetName, Property = property, Binding = binding });
        }

        /// <summary>Binds a view of the group header to a path of the group.</summary>
        public void AddGroupBinding(string targetName, BindableProperty property, string path)
        {
            GroupBindings.Add(new ItemBindingContext { TargetName = targetName, Property = property, Binding = new BindingDescription(path) });
        }
    }
}
