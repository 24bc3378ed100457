/*
 * Declares the members a chart series exposes: its data points and items source, the two axes it
 * plots against, its chart area, styling, annotations and visibility flags, plus three Draw
 * overloads.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.UI.DataVisualization;
using Intersoft.Fensalix.UI.DataVisualization.Android;
using ChartArea = Intersoft.Fensalix.UI.DataVisualization.Android.ChartArea;

internal interface ISeries
{
    PaletteResources PaletteResources { get; set; }
    List<ChartDataPoint> DataPoints { get; set; }
    List<ChartDataPoint> ItemsSource { get; set; }
    bool IsDataPointVisible { get; set; }
    bool IsDataLabelVisible { get; set; }
    IAxis DependentAxis { get; set; }
    IAxis IndependentAxis { get; set; }
    ChartArea ChartArea { get; set; }
    String Title { get; set; }
    StyleSelector StyleSelectors { get; set; }
    List<DataAnnotation> DataAnnotations { get; set; }
    Font Font { get; set; }
    void Draw();
    /// <summary>
    /// Overload that receives the series' index and the total number of series.
    /// </summary>
    void Draw(int seriesIndex, int numberOfSeries);
    /// <summary>
    /// Overload that receives two per-tick arrays: one of last totals and one of independent-value
    /// totals.
    /// </summary>
    void Draw(double[] lastTotalInTick, double[] totalIndependentValueInTick);
}
