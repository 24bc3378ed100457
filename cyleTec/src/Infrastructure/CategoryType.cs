namespace cyleTec.Infrastructure
{
    /// <summary>
    /// Synchronization channel priorities by the kind of data a channel carries (the second argument of
    /// SynchronizationChannel). Master data has priority 0, as the other app services register it.
    /// </summary>
    public static class CategoryType
    {
        public const int MasterData = 0;
    }
}
