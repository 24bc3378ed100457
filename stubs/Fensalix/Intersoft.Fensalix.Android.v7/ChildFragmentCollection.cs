// Stand-in for the Fensalix framework's v7 child fragment list (a fragment's Fragments: the fragments it shows inside its own view, by the id of the container view each goes in): written from its callers (034-040 fragments: ContainsKey, Add, the indexer).
using System.Collections.Generic;
using SupportFragment = Android.Support.V4.App.Fragment;

namespace Intersoft.Fensalix.Android.v7
{
    /// <summary>
    /// The child fragments of a fragment, by container view id. Add puts the child in its container through the owner's
    /// child fragment manager (at once when the owner is attached to an activity and its view is made).
    /// </summary>
    public class ChildFragmentCollection
    {
        readonly SupportFragment owner;
        readonly Dictionary<int, SupportFragment> fragments = new Dictionary<int, SupportFragment>();

        public ChildFragmentCollection(SupportFragment owner)
        {
            this.owner = owner;
        }

        public bool ContainsKey(int containerId)
        {
            return fragments.ContainsKey(containerId);
        }

        public SupportFragment this[int containerId]
        {
            get { return fragments[containerId]; }
        }

        public void Add(int containerId, SupportFragment fragment)
        {
            fragments.Add(containerId, fragment);
            if (held != null)
                held.Add(containerId);
            else if (fragment != null && owner != null && owner.Activity != null)
                owner.ChildFragmentManager.BeginTransaction().Replace(containerId, fragment).Commit();
        }

        // The children added while the owner's view is being made: as on Android, where a child transaction runs after
        // the owner's OnViewCreated, they come up once it has run (TransactionFragment hands its PaymentTypeGroupFragment
        // the sending transaction there).
        List<int> held;

        public void Hold()
        {
            held = new List<int>();
        }

        public void Release()
        {
            var ids = held;
            held = null;
            if (ids != null)
                foreach (var id in ids)
                    if (fragments[id] != null && owner.Activity != null)
                        owner.ChildFragmentManager.BeginTransaction().Replace(id, fragments[id]).Commit();
        }
    }
}
