// Stand-in for the Fensalix framework's navigation parameter: written from its callers.
namespace Intersoft.Fensalix
{
    /// <summary>What the caller hands to the view model it navigates to.</summary>
    public class NavigationParameter
    {
        public NavigationParameter() { }
        public NavigationParameter(object data) { Data = data; }

        public object Data { get; set; }
        public NavigationMode NavigationMode { get; set; }
        public ModalTransitionStyle ModalTransitionStyle { get; set; }
    }

    public enum NavigationMode { Push, Modal, Replace, Root }

    public enum ModalTransitionStyle { Default, CoverVertical, CrossDissolve, FlipHorizontal }
}
