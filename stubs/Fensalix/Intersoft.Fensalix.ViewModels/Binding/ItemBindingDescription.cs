// Stand-in for the Fensalix framework's item template description: written from its callers (binding providers).
namespace Intersoft.Fensalix
{
    /// <summary>How list items show: the member paths of each item for the title, detail, image and navigation.</summary>
    public class ItemBindingDescription
    {
        public string DisplayMemberPath { get; set; }
        public string DetailMemberPath { get; set; }
        public string ImageMemberPath { get; set; }
        public string NavigateMemberPath { get; set; }
        public object ImagePlaceholder { get; set; }
    }
}
