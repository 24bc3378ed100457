// Stand-in for the Fensalix framework's navigation parameter: written from its callers.
using System.Collections.Generic;

namespace Intersoft.Fensalix
{
    public class NavigationParameter : System.Collections.IEnumerable
    {
        public NavigationParameter()
        {
            Flags = new Dictionary<string, object>();
        }

        public NavigationParameter(object data) : this() { Data = data; }

        public object Data { get; set; }
        public NavigationMode NavigationMode { get; set; }
        public ModalTransitionStyle ModalTransitionStyle { get; set; }
        public NavigationTargetKind NavigationTargetKind { get; set; }

        /// <summary>When true, the platform makes sure the target is shown inside a navigation context (a stack it can go back in).</summary>
        public bool EnsureNavigationContext { get; set; }

        /// <summary>Platform flags (a Dictionary&lt;string, object&gt;; the Android side casts it).</summary>
        public IDictionary<string, object> Flags { get; set; }

        public void AddPlatformFlag(string key, object value)
        {
            Flags[key] = value;
        }

        /// <summary>Collection-initializer form (new NavigationParameter { { "Key", value } }): the pair is kept as a flag.</summary>
        public void Add(string key, object value)
        {
            Flags[key] = value;
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return Flags.GetEnumerator();
        }

        /// <summary>The flag's value, or null when it was not set.</summary>
        public object GetFlag(string key)
        {
            object value;
            return Flags != null && key != null && Flags.TryGetValue(key, out value) ? value : null;
        }
    }

    public enum NavigationMode { New, Push, Modal, Replace, Root, Back, Manual, Normal }
    public enum ModalTransitionStyle { Default, CoverVertical, CrossDissolve, FlipHorizontal, SlideFromBottom, SlideFromRight, SlideVertical }
    public enum NavigationTargetKind { Default, Detail, New, NavigateSelf, Within }
}
