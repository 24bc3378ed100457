// Stand-in for the Fensalix framework's index path (a row in a section of a grouped list): written from its callers (014's RecyclerViewAdapter).
namespace Intersoft.Fensalix
{
    public class IndexPath
    {
        public IndexPath(int row, int section)
        {
            Row = row;
            Section = section;
        }

        public int Row { get; private set; }

        public int Section { get; private set; }

        /// <summary>The row of a flat list (section 0).</summary>
        public static IndexPath FromIndex(int index)
        {
            return new IndexPath(index, 0);
        }

        public static IndexPath FromRowSection(int row, int section)
        {
            return new IndexPath(row, section);
        }
    }
}
