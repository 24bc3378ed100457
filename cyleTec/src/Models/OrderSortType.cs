namespace cyleTec.Models
{
    /// <summary>
    /// Order of the checker's order list by time; the values are the dashboard's SortMode
    /// (0 ascending, 1 descending), which it hands to the sort picker as navigation data.
    /// </summary>
    public enum OrderSortType
    {
        TimeAsc = 0,
        TimeDesc = 1
    }
}
