// Stand-in for the Fensalix framework's form-metadata [ListView] attribute: written from its callers.
using System;

namespace Intersoft.Fensalix.Forms
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class ListViewAttribute : Attribute
    {
        public ListViewAttribute() { }
        public string DetailMemberPath { get; set; }
        public string DisplayMemberPath { get; set; }
        public string ImageMemberPath { get; set; }
        public ListViewInteractionMode InteractionMode { get; set; }
        public ListViewCellStyle Style { get; set; }
    }
}
