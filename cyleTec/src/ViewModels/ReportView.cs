namespace cyleTec.ViewModels
{
    /// <summary>
    /// The two views of a report screen, by the index that ReportViewModelBase.ChangeView takes:
    /// 0 the list (grid), 1 the chart.
    /// </summary>
    public enum ReportView
    {
        List = 0,
        Chart = 1
    }
}
