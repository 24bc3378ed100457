// Stand-in for the Fensalix framework's v7 recycler view adapter options (what the list hands its adapter): written from its callers.
using System.Collections;

namespace Intersoft.Fensalix.Android.v7
{
    public class RecyclerViewAdapterOptions
    {
        public Controls.RecyclerView RecyclerView { get; set; }

        public IViewModel ListViewModel { get; set; }

        public ItemBindingDescription ItemBindingDescription { get; set; }

        public ViewTemplateSelector CellTemplateSelector { get; set; }

        public BasicImageLoaderSettings ImageLoaderSettings { get; set; }

        public IEnumerable DefaultItems { get; set; }
    }
}
