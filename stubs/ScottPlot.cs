// Stand-in for ScottPlot 4's WinForms control (FormsPlot): only the members this program
// calls are provided, and the plot is drawn with System.Drawing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ScottPlot
{
    public enum LineStyle { Solid, Dash }

    public struct AxisLimits
    {
        internal AxisLimits(double xMin, double xMax)
        {
            XMin = xMin;
            XMax = xMax;
        }

        /// <summary>
        /// This stub carries only the X limits; ScottPlot's AxisLimits also gives YMin and YMax.
        /// </summary>
        public double XMin { get; }
        public double XMax { get; }
    }

    public class Axis
    {
        internal string Text = "";
        internal float MinSize;

        public void Label(string label)
        {
            Text = label;
        }

        public void SetSizeLimit(float min)
        {
            MinSize = min;
        }
    }

    public class Plot
    {
        internal class Series
        {
            public double[] Xs, Ys;
            public Color Color;
            public float Width;
            public LineStyle Style;
        }

        internal readonly List<Series> AllSeries = new List<Series>();
        internal string TitleText = "";
        private bool xSet, ySet;
        private double xMin, xMax, yMin, yMax;

        public Axis XAxis { get; } = new Axis();
        public Axis YAxis { get; } = new Axis();

        public void Title(string title)
        {
            TitleText = title;
        }

        public void SetAxisLimitsX(double xMin, double xMax)
        {
            this.xMin = xMin;
            this.xMax = xMax;
            xSet = true;
        }

        public void SetAxisLimitsY(double yMin, double yMax)
        {
            this.yMin = yMin;
            this.yMax = yMax;
            ySet = true;
        }

        public void AxisAuto()
        {
            Fit(true, out xMin, out xMax);
            Fit(false, out yMin, out yMax);
            xSet = ySet = true;
        }

        public AxisLimits GetAxisLimits(int xAxisIndex = 0, int yAxisIndex = 0)
        {
            double x0, x1, y0, y1;
            GetLimits(out x0, out x1, out y0, out y1);
            return new AxisLimits(x0, x1);
        }

        public void Clear()
        {
            AllSeries.Clear();
            xSet = ySet = false;
        }

        /// <summary>
        /// Every series gets plain blue lines with no markers in this stub; ScottPlot's AddScatter
        /// takes the next palette colour and draws markers as well as lines.
        /// </summary>
        public void AddScatter(double[] xs, double[] ys)
        {
            AddScatterLines(xs, ys, Color.Blue, 1, LineStyle.Solid);
        }

        public void AddScatterLines(double[] xs, double[] ys, Color color, float lineWidth, LineStyle lineStyle)
        {
            AllSeries.Add(new Series { Xs = xs, Ys = ys, Color = color, Width = lineWidth, Style = lineStyle });
        }

        // The limits in force: the set ones, else fitted to the data.
        internal void GetLimits(out double x0, out double x1, out double y0, out double y1)
        {
            x0 = xMin;
            x1 = xMax;
            y0 = yMin;
            y1 = yMax;
            if (!xSet) Fit(true, out x0, out x1);
            if (!ySet) Fit(false, out y0, out y1);
        }

        private void Fit(bool x, out double min, out double max)
        {
            min = double.PositiveInfinity;
            max = double.NegativeInfinity;
            foreach (Series s in AllSeries)
            {
                foreach (double v in x ? s.Xs : s.Ys)
                {
                    min = Math.Min(min, v);
                    max = Math.Max(max, v);
                }
            }
            if (min > max) min = max = 0; // no data: widened to -1..1 below
            if (min == max)
            {
                double d = min == 0 ? 1 : Math.Abs(min) * 0.1;
                min -= d;
                max += d;
            }
        }
    }

    public class FormsPlot : UserControl
    {
        private bool lowQualityRender;

        public FormsPlot()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public Plot Plot { get; } = new Plot();

        public event EventHandler AxesChanged;

        // Painting waits for the message loop, so a render is never under way while this runs and
        // skipIfCurrentlyRendering has nothing to skip.
        public void Render(bool lowQuality = false, bool skipIfCurrentlyRendering = false)
        {
            lowQualityRender = lowQuality;
            Invalidate();
        }

        private RectangleF Frame()
        {
            float left = Math.Max(Plot.YAxis.MinSize, 60);
            return new RectangleF(left, 30, Math.Max(1, Width - left - 20), Math.Max(1, Height - 30 - 45));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Color.White);
            RectangleF f = Frame();
            double x0, x1, y0, y1;
            Plot.GetLimits(out x0, out x1, out y0, out y1);
            using (var centre = new StringFormat { Alignment = StringAlignment.Center })
            using (var right = new StringFormat { Alignment = StringAlignment.Far })
            using (var titleFont = new Font(Font, FontStyle.Bold))
            {
                g.DrawString(Plot.TitleText, titleFont, Brushes.Black, f.Left + f.Width / 2, 8, centre);
                g.DrawString(Plot.XAxis.Text, Font, Brushes.Black, f.Left + f.Width / 2, f.Bottom + 20, centre);
                g.TranslateTransform(4, f.Top + f.Height / 2);
                g.RotateTransform(-90);
                g.DrawString(Plot.YAxis.Text, Font, Brushes.Black, 0, 0, centre);
                g.ResetTransform();
                g.DrawString(x0.ToString("G4"), Font, Brushes.Black, f.Left, f.Bottom + 3);
                g.DrawString(x1.ToString("G4"), Font, Brushes.Black, f.Right, f.Bottom + 3, right);
                g.DrawString(y0.ToString("G4"), Font, Brushes.Black, f.Left - 3, f.Bottom - Font.Height, right);
                g.DrawString(y1.ToString("G4"), Font, Brushes.Black, f.Left - 3, f.Top, right);
            }
            g.DrawRectangle(Pens.Black, f.X, f.Y, f.Width, f.Height);

            g.SmoothingMode = lowQualityRender ? SmoothingMode.None : SmoothingMode.AntiAlias;
            g.SetClip(f);
            foreach (Plot.Series s in Plot.AllSeries)
            {
                if (s.Xs.Length < 2) continue;
                var points = new PointF[s.Xs.Length];
                for (int i = 0; i < points.Length; i++)
                {
                    points[i] = new PointF(Map(s.Xs[i], x0, x1, f.Left, f.Right), Map(s.Ys[i], y0, y1, f.Bottom, f.Top));
                }
                using (var pen = new Pen(s.Color, s.Width))
                {
                    if (s.Style == LineStyle.Dash) pen.DashStyle = DashStyle.Dash;
                    g.DrawLines(pen, points);
                }
            }
            g.ResetClip();
        }

        // Maps a value within [v0, v1] to a pixel within [p0, p1].
        private static float Map(double v, double v0, double v1, float p0, float p1)
        {
            return (float)(p0 + (v - v0) / (v1 - v0) * (p1 - p0));
        }

        // The wheel reaches the focused control, so the plot under the mouse takes the focus.
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            Focus();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            double factor = e.Delta > 0 ? 0.8 : 1.25;
            RectangleF f = Frame();
            double x0, x1, y0, y1;
            Plot.GetLimits(out x0, out x1, out y0, out y1);
            double cx = (x0 + x1) / 2, cy = (y0 + y1) / 2;
            if (f.Contains(e.Location))
            {
                cx = x0 + (e.X - f.Left) / f.Width * (x1 - x0);
                cy = y0 + (f.Bottom - e.Y) / f.Height * (y1 - y0);
            }
            Plot.SetAxisLimitsX(cx - (cx - x0) * factor, cx + (x1 - cx) * factor);
            Plot.SetAxisLimitsY(cy - (cy - y0) * factor, cy + (y1 - cy) * factor);
            Render();
            AxesChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// In this stub only the wheel and a middle click act on the axes; ScottPlot's FormsPlot
        /// also pans with a left drag and zooms with a right drag.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Middle) return;
            Plot.AxisAuto();
            Render();
            AxesChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
