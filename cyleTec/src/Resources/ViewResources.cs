namespace cyleTec.Resources
{
    /// <summary>
    /// Names of the report view modes that the mode picker lists (ReportViewModeViewModel); the
    /// report screens switch to the grid on "Grid" and to the chart on any other pick.
    /// </summary>
    public static class ViewResources
    {
        public const string IdGrid = "Grid";
        public const string IdChart = "Chart";
    }
}
