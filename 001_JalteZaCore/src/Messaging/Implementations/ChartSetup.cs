using System;
using System.Drawing;
using JalteZa.Framework;

namespace JalteZa.Core.Messaging.Implementations
{
    /// <summary>Settings used when a chart is displayed</summary>
    [Serializable]
    public class ChartSetup
    {
        /// <summary>Palette to use when displaying chart</summary>
        public ChartPalette ColorPalette { get; set; }

        /// <summary>Title of the chart</summary>
        public string Title { get; set; }

        /// <summary>Alignment of the chart title, valid values are TopLeft, TopCenter, TopRight,
        /// MiddleLeft, MiddleCenter, MiddleRight, BottomRight, BottomLeft, BottomCenter</summary>
        public ContentAlignment TitleAlign { get; set; }

        /// <summary>Tooltip to display for the title</summary>
        public string TitleTooltip { get; set; }

        /// <summary>Docking of the title. Valid values are Top, Left, Right or Bottom</summary>
        public ChartDocking TitleDocking { get; set; }

        /// <summary>Whether legend (key) will be showed</summary>
        public bool ShowLegend { get; set; }

        /// <summary>Whether legend is displayed on top of the chart</summary>
        public bool LegendInPlotArea { get; set; }

        /// <summary>Whether legend will be displayed as a column or row</summary>
        public ChartLegendStyle LegendStyle { get; set; }

        /// <summary>Legend title</summary>
        public string LegendTitle { get; set; }

        /// <summary>Alignment of the legend. Valid values are Near (top), Center (middle), Far (bottom)</summary>
        public StringAlignment LegendAlign { get; set; }

        /// <summary>Alignment of the legend. Valid values are Top, Left, Right or Bottom</summary>
        public ChartDocking LegendDocking { get; set; }

        /// <summary>Whether 3D chart is used</summary>
        public bool Enable3D { get; set; }

        /// <summary>Whether x axis is zoom-able in the X axis (3D must be on)</summary>
        public bool Area3DZoomX { get; set; }

        /// <summary>Whether x axis is zoom-able in the Y axis (3D must be on)</summary>
        public bool Area3DZoomY { get; set; }

        /// <summary>Value of rotation in X axis (0-359, 3D must be on)</summary>
        public int Area3DRotationX { get; set; }

        /// <summary>Value of rotation in Y axis (0-359, 3D must be on)</summary>
        public int Area3DRotationY { get; set; }

        /// <summary>X axis visible</summary>
        public bool AxisXVisible { get; set; }

        /// <summary>Whether gridlines should be displayed on the X axis</summary>
        public bool AxisXMajorGridLines { get; set; }
        
        /// <summary>Whether the x axis is reversed</summary>
        public bool AxisXReversed { get; set; }

        /// <summary>Title of X axis (if set will be shown)</summary>
        public string AxisXTitle { get; set; }

        /// <summary>True to display the Y axis</summary>
        public bool AxisYVisible { get; set; }

        /// <summary>Whether gridlines should be displayed on the Y axis</summary>
        public bool AxisYMajorGridLines { get; set; }

        /// <summary>Whether the y axis is reversed</summary>
        public bool AxisYReversed { get; set; }

        /// <summary>Title of Y axis (if set will be shown)</summary>
        public string AxisYTitle { get; set; }

        /// <summary>New chart settings</summary>
        public ChartSetup()
        {
            // These defaults apply only to newly constructed settings; stored instances keep
            // whatever values they were saved with.
            this.ShowLegend = true;
            this.LegendStyle = ChartLegendStyle.Column;
            this.LegendAlign = System.Drawing.StringAlignment.Center;
            this.LegendDocking = ChartDocking.Right;
            // Chained assignment: Area3DZoomY is set to true first, then Area3DZoomX takes that
            // value.
            this.Area3DZoomX = Area3DZoomY = true;
            // Both rotations start at 5 degrees, within the 0 to 359 range described above, and
            // have an effect only when Enable3D is set.
            this.Area3DRotationX = 5;
            this.Area3DRotationY = 5;
            // Enable3D, axis visibility and gridlines are not set here, so they start as false,
            // and title and axis text start as null.
            this.ColorPalette = ChartPalette.Dundas;
        }
    }
}
