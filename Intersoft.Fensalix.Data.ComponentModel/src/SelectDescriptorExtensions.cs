namespace Intersoft.Fensalix.Data.ComponentModel
{
    /// <summary>
    /// Provides extensions for the SelectDescriptorCollection.
    /// </summary>
    public static class SelectDescriptorExtensions
    {
        /// <summary>
        /// Adds an item to the collection and disables change notification.
        /// </summary>
        public static void AddItemNoTracking(
            this SelectDescriptorCollection collection,
            SelectDescriptor selectDescriptor)
        {
            // The flag is set back to false rather than restored, so calling this while tracking
            // is already suspended resumes tracking. An exception from Add leaves tracking
            // suspended.
            collection.SuspendTrackChanges = true;
            collection.Add(selectDescriptor);
            collection.SuspendTrackChanges = false;
        }

        /// <summary>
        /// Removes an item of the collection and disables change notification.
        /// </summary>
        public static void RemoveItemNoTracking(
            this SelectDescriptorCollection collection,
            SelectDescriptor selectDescriptor)
        {
            // Same rules as adding: tracking ends up resumed even if it was suspended before, and
            // an exception from Remove leaves it suspended.
            collection.SuspendTrackChanges = true;
            collection.Remove(selectDescriptor);
            collection.SuspendTrackChanges = false;
        }
    }
}
