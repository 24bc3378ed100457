using System;
using System.Collections.Generic;
using Intersoft.Fensalix.UI.DataVisualization;
using Xunit;

namespace PointOfSale.Tests
{
    public class ChartEngineAxisTests
    {
        private class View : IChartView
        {
            public Title Title { get; set; }
            public Legend Legend { get; set; }
            public Rectangle Area { get; set; }
            public Axis IndependentAxisAppearance { get; set; } = new Axis();
            public Axis DependentAxisAppearance { get; set; } = new Axis();
            public int AvailableWidth { get; set; }
            public int AvailableHeight { get; set; }
            public bool UsePercentageValue { get; set; }
            public float ScaledDensity { get; set; }
            public Thickness Margin { get; set; }
            public int GetLegendAreaHeight() { return 0; }
            public int GetTextWidth(string text, Font font) { return 0; }
            public int GetTextHeight(Font font) { return 0; }
            public int GetTextAscent(Font font) { return 0; }
            public int GetMaxTextWidthInLegend() { return 0; }
        }

        [Fact]
        public void CategoryAxisSplitsWidthIntoEqualSlotsAndTrimsTheRest()
        {
            var engine = new ChartEngine(new View());
            var axis = new CategoryAxis(engine.ChartArea)
            {
                Orientation = Orientations.Horizontal,
                Area = new Rectangle(0, 0, 250, 40),
                Categories = new Dictionary<int, string> { { 0, "Mon" }, { 1, "Tue" }, { 2, "Wed" } }
            };
            engine.ChartArea.DependentAxis = axis;

            engine.DrawCategoryAxisLine(1f);

            Assert.Equal(83, axis.SpaceBetweenTick);
            Assert.Equal(249, axis.LineWidth);
        }

        [Fact]
        public void DateAxisWithASingleDateTakesTheWholeWidth()
        {
            var engine = new ChartEngine(new View());
            var axis = new DateTimeAxis(engine.ChartArea)
            {
                Orientation = Orientations.Vertical,
                Area = new Rectangle(0, 0, 300, 40)
            };
            axis.Date.Add(0, new DateTime(2026, 12, 15));
            engine.ChartArea.DependentAxis = axis;

            engine.DrawDateTimeAxisLine(1f);

            Assert.Equal(300, axis.SpaceBetweenTick);
        }
    }
}
