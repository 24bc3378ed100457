/*
 * Defines the option sets for chart, gauge, axis, legend, zoom and interval settings. Many enums
 * give one value several names, and such aliases are equal constants rather than separate options.
 * For example, AreaFillStyle.Solid is Flat (2) and Default is Gradient (0), so stored values
 * cannot tell them apart.
 */
using System;

namespace Intersoft.Fensalix.UI.DataVisualization
{
    public enum AreaFillStyle
    {
        /// <summary>
        /// Because Solid and Flat share 2, a switch with case labels for both will not compile, and
        /// ToString on 2 may give either name.
        /// </summary>
        Gradient = 0,
        GradientTransparent = 1,
        Flat = 2,
        Solid = Flat,
        Default = Gradient,
        SingleColor = 3,
        Palette = 4,
        OpaquePrimary = 5,
        InterpolatedColor = 6,
        Fill = 7,
        Custom = 8
    }

    /// <summary>
    /// Left is 0, the default of a new field, which is why AxisPosition = Left in the Axis
    /// constructor raises no notification.
    /// </summary>
    public enum AxisPositions
    {
        Left = 0,
        Right = 1,
        Top = 2,
        Bottom = 3,
        Near = 4,
        Far = 5,
        Center = 6,
        Opposite = 7,
        Farther = 8,
        None = 9
    }

    public enum GaugeAxisTextPosition
    {
        Inner = 0,
        Outer = 1,
        In = Inner,
        Out = Outer
    }

    public enum ColumnBarFillStyle
    {
        Gradient = 0,
        Emboss = 1,
        Flat = 2,
        Regular = 3,
        Plastic = 4,
        Fill = 5,
        Transparent = 6
    }

    public enum EasingFunction
    {
        EaseIn = 0,
        EaseOut = 1,
        Linear = 2,
        AccelerateEaseIn = EaseIn,
        AccelerateEaseOut = EaseOut
    }

    /// <summary>
    /// With no explicit values, Italic is 0 and Normal is 1, so default(FontStyles) is Italic.
    /// </summary>
    public enum FontStyles
    {
        Italic,
        Normal
    }

    /// <summary>
    /// Bold is 0, so an unset FontWeight reads as Bold, and Regular is another name for Normal (1).
    /// </summary>
    public enum FontWeight
    {
        Bold,
        Normal,
        Regular = Normal
    }

    public enum GaugeRegionStyle
    {
        Fill = 0,
        Stroke = 1,
        Band = 2
    }

    public enum GaugeRegionFillMode
    {
        Solid = 0,
        Blend = 1,
        Radial = 2,
        Gradient = 3,
        Transition = 4
    }

    public enum GaugeTitleTextPosition
    {
        Center = 0,
        Bottom = 1,
        Left = 2,
        Top = 3,
        Right = 4,
        Down = Bottom,
        Up = Top
    }

    /// <summary>
    /// Dotted and its alias Dot are 0, the value a new Axis already holds before its constructor
    /// sets Dotted.
    /// </summary>
    public enum GridLinesStyles
    {
        Dotted = 0,
        Dash = 1,
        Solid = 2,
        Dashed = Dash,
        Dot = Dotted,
        Lines = Solid,
        LogScale = 3,
        LineDashed = 4,
        BarDashed = 5
    }

    /// <summary>
    /// Normal, Auto and Category all equal Default (0), so a Mode set to Category compares equal to
    /// Default.
    /// </summary>
    public enum Modes
    {
        Default = 0,
        Stagger2 = 1,
        Stagger3 = 2,
        Rotated = 3,
        Normal = Default,
        Auto = Default,
        Category = Default,
        Logarithmic = 4,
        Vertical = 5,
        Pack = 6
    }

    public enum PaletteOrders
    {
        Sequential = 0,
        Random = 1,
        Custom = 2,
        Specified = Custom,
        Consecutive = Sequential
    }

    public enum PaletteTypes
    {
        Default = 0,
        Vivid = 1,
        EarthColor = 2,
        Pastel = 3,
        Custom = 4,
        Earth = EarthColor
    }

    public enum Positions
    {
        Left = 0,
        Right = 1,
        Top = 2,
        Bottom = 3
    }

    public enum TitleAlignments
    {
        Left = 0,
        Right = 1,
        Center = 2
    }

    public enum Visibility
    {
        Visible = 0,
        Collapsed = 1
    }

    /// <summary>
    /// Independent equals X (0), Dependent equals Y (1), and Xy and All equal Both (2).
    /// </summary>
    public enum ZoomModes
    {
        X = 0,
        Y = 1,
        Both = 2,
        Xy = Both,
        All = Both,
        Independent = X,
        Dependent = Y
    }

    /// <summary>
    /// Bottom is a third name for X (0), alongside Horizontal.
    /// </summary>
    public enum Orientations
    {
        X = 0,
        Y = 1,
        Horizontal = X,
        Vertical = Y,
        Bottom = X
    }

    public enum DoubleTapModes
    {
        ZoomInZoomOut = 0,
        ZoomUntilMax = 1,
        Zoom = ZoomInZoomOut,
    }

    /// <summary>
    /// Values rise from Years (0) to Milliseconds (7) as the unit shrinks, and TimeInMilliseconds
    /// is also 7.
    /// </summary>
    public enum DateTimeIntervalTypes
    {
        Years = 0,
        Months = 1,
        Weeks = 2,
        Days = 3,
        Hours = 4,
        Minutes = 5,
        Seconds = 6,
        Milliseconds = 7,
        TimeInMilliseconds = Milliseconds
    }
}
