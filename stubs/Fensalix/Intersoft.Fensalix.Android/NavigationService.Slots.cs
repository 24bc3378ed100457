// Stand-in for the Fensalix framework's Android navigation service, modal slot lookup (the rest of 013's NavigationService): written from its callers.
using System;

namespace Intersoft.Fensalix.Android
{
    public partial class NavigationService
    {
        /// <summary>The first free slot (0 or null) of a modal tracking array.</summary>
        static int GetEmptyArraySlot(int[] slots)
        {
            var index = Array.IndexOf(slots, 0);
            if (index < 0)
                throw new InvalidOperationException("Too many nested modal screens.");
            return index;
        }

        static int GetEmptyArraySlot(string[] slots)
        {
            var index = Array.FindIndex(slots, string.IsNullOrEmpty);
            if (index < 0)
                throw new InvalidOperationException("Too many nested modal screens.");
            return index;
        }
    }
}
