// Replacement of the reader vendor's SDK (not available): a horizontal bar chart.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace ADSDK.DevicePublic
{
    /// <summary>One bar: its value, the label drawn beside it and its colour.</summary>
    public class HBarItem
    {
        public HBarItem(double value, string label, Color color)
        {
            Value = value;
            Label = label;
            Color = color;
        }

        public double Value { get; }
        public string Label { get; }
        public Color Color { get; }
    }

    /// <summary>The bars of a chart, and the values at its left and right edges.</summary>
    public class HBarItems : Collection<HBarItem>
    {
        public double Maximum { get; set; } = 100;
        public double Minimum { get; set; }
    }

    /// <summary>
    /// One bar per item, top to bottom, each with its label at the left; a bar's length is its
    /// value's place between Minimum and Maximum.
    /// </summary>
    public class HBarChart : Control
    {
        public HBarChart()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
        }

        public HBarItems Items { get; } = new HBarItems();

        /// <summary>Draws the chart again from its items.</summary>
        public void RedrawChart()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Items.Count == 0)
                return;
            Graphics g = e.Graphics;
            float labelWidth = 0;
            foreach (HBarItem item in Items)
                labelWidth = Math.Max(labelWidth, g.MeasureString(item.Label, Font).Width);
            labelWidth += 6;
            float rowHeight = (float)ClientSize.Height / Items.Count;
            float barSpace = Math.Max(0, ClientSize.Width - labelWidth - 6);
            double range = Items.Maximum - Items.Minimum;
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            using (Brush text = new SolidBrush(ForeColor))
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    HBarItem item = Items[i];
                    float top = i * rowHeight;
                    g.DrawString(item.Label, Font, text, new RectangleF(0, top, labelWidth - 3, rowHeight), format);
                    double part = range > 0 ? Math.Max(0, Math.Min(1, (item.Value - Items.Minimum) / range)) : 0;
                    RectangleF bar = new RectangleF(labelWidth, top + rowHeight * 0.1f, (float)(barSpace * part), rowHeight * 0.8f);
                    using (Brush fill = new SolidBrush(item.Color))
                        g.FillRectangle(fill, bar);
                    g.DrawRectangle(Pens.Gray, bar.X, bar.Y, bar.Width, bar.Height);
                }
            }
        }
    }
}
