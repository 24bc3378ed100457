// Stand-in for the Fensalix framework's NavigationItem (an entry of a navigation or tab list): written from its callers (namespace Intersoft.Fensalix: 014 names it Intersoft.Fensalix.NavigationItem).
using System;
using System.Windows.Input;

namespace Intersoft.Fensalix
{
    public class NavigationItem
    {
        public NavigationItem() { }

        public NavigationItem(string title, Type viewModelType)
            : this(title, null, new NavigationTarget(viewModelType)) { }

        public NavigationItem(string title, NavigationTarget target)
            : this(title, null, target) { }

        public NavigationItem(string title, string group, Type viewModelType)
            : this(title, group, new NavigationTarget(viewModelType)) { }

        public NavigationItem(string title, string group, NavigationTarget target)
        {
            Title = title;
            Group = group;
            Target = target;
        }

        /// <summary>Runs when the item is selected (in addition to, or instead of, navigating to Target).</summary>
        public NavigationItem(string title, string group, ICommand command)
        {
            Title = title;
            Group = group;
            Command = command;
        }

        public virtual string Title { get; set; }
        public virtual string Group { get; set; }
        public ICommand Command { get; set; }
        public string Detail { get; set; }
        public string Image { get; set; }
        public NavigationTarget Target { get; set; }
        public object Tag { get; set; }
    }
}
