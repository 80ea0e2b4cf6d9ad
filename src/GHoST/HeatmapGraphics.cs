using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using RelativeAccuracyMeasures;

namespace GHoST
{
    /// Draws gesture heatmaps, the gesture samples behind them and the heatmap scale
    public static class HeatmapGraphics
    {
        /// One colour per value: its place between minScale and maxScale, cut down to one of
        /// numColors steps of the colour scheme
        public static Color[] GetScaleColors(double[] values, double minScale, double maxScale, ColorScheme colorScheme, int numColors)
        {
            Color[] colors = new Color[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                // Values outside the scale are clamped, as in ComputeHistogram
                double value = 0;
                if (Math.Abs(maxScale - minScale) > 0.0001)
                    value = Math.Max(0, Math.Min(1, (values[i] - minScale) / (maxScale - minScale)));
                int step = (int)(value * (numColors - 1));
                colors[i] = GetColor(colorScheme, step * 1.0 / (numColors - 1));
            }
            return colors;
        }

        // The scheme's colour at t in 0..1, interpolated between its colour stops
        private static Color GetColor(ColorScheme colorScheme, double t)
        {
            Color[] stops = GetColorStops(colorScheme);
            if (stops.Length == 1)
                return stops[0];
            double s = t * (stops.Length - 1);
            int k = Math.Min((int)s, stops.Length - 2);
            double f = s - k;
            return Color.FromArgb(
                (int)Math.Round(stops[k].R + f * (stops[k + 1].R - stops[k].R)),
                (int)Math.Round(stops[k].G + f * (stops[k + 1].G - stops[k].G)),
                (int)Math.Round(stops[k].B + f * (stops[k + 1].B - stops[k].B)));
        }

        private static Color[] GetColorStops(ColorScheme colorScheme)
        {
            switch (colorScheme)
            {
                case ColorScheme.Black: return new Color[] { Color.Black };
                case ColorScheme.Diverging_BlueToRed: return new Color[] { Color.Blue, Color.White, Color.Red };
                case ColorScheme.Sequential_Orange: return new Color[] { Color.FromArgb(254, 237, 222), Color.FromArgb(166, 54, 3) };
                case ColorScheme.Sequential_Green: return new Color[] { Color.FromArgb(237, 248, 233), Color.FromArgb(0, 109, 44) };
                case ColorScheme.Rainbow: return new Color[] { Color.Blue, Color.Cyan, Color.Lime, Color.Yellow, Color.Red };
            }
            return new Color[] { Color.Gray };
        }

        /// Draws the centroid on a transparent bitmap, each segment in the colour of its first point
        public static Bitmap DrawGestureHeatmap(int width, int height, CentroidGesture centroid, Color[] colors, int strokeThickness, GestureSet gestureSet, double zoom)
        {
            Bitmap bitmap = new Bitmap(width, height);
            PointF[] points = ToBitmap(new[] { centroid.Points }, width, height, gestureSet, zoom)[0];
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                for (int i = 0; i < points.Length - 1; i++)
                {
                    // Segments join points of one stroke only
                    if (centroid.Points[i].StrokeId != centroid.Points[i + 1].StrokeId)
                        continue;
                    using (Pen pen = new Pen(colors[i], strokeThickness))
                    {
                        pen.StartCap = LineCap.Round;
                        pen.EndCap = LineCap.Round;
                        g.DrawLine(pen, points[i], points[i + 1]);
                    }
                }
            }
            return bitmap;
        }

        /// Draws every sample of the set on a transparent bitmap as a thin light grey path
        public static Bitmap DrawGesturesBackground(int width, int height, GestureSet gestureSet, double zoom)
        {
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                PointF[][] samples = ToBitmap(gestureSet.Select(gesture => gesture.Points).ToArray(), width, height, gestureSet, zoom);
                for (int k = 0; k < gestureSet.Count; k++)
                {
                    PointF[] points = samples[k];
                    for (int i = 0; i < points.Length - 1; i++)
                        if (gestureSet[k].Points[i].StrokeId == gestureSet[k].Points[i + 1].StrokeId)
                            g.DrawLine(Pens.LightGray, points[i], points[i + 1]);
                }
            }
            return bitmap;
        }

        // Places points in the set's frame: the bounding box of all its points fitted into the
        // bitmap with a margin, aspect kept, then scaled by zoom about the bitmap's centre
        private static PointF[][] ToBitmap(GesturePoint[][] pointArrays, int width, int height, GestureSet gestureSet, double zoom)
        {
            GesturePoint[] all = gestureSet.SelectMany(gesture => gesture.Points).ToArray();
            double minX = all.Min(p => p.X), maxX = all.Max(p => p.X);
            double minY = all.Min(p => p.Y), maxY = all.Max(p => p.Y);
            double margin = 0.1 * Math.Min(width, height);
            double scale = zoom * Math.Min((width - 2 * margin) / Math.Max(maxX - minX, 1), (height - 2 * margin) / Math.Max(maxY - minY, 1));

            return pointArrays.Select(points => points.Select(p => new PointF(
                (float)(width / 2.0 + (p.X - (minX + maxX) / 2) * scale),
                (float)(height / 2.0 + (p.Y - (minY + maxY) / 2) * scale))).ToArray()).ToArray();
        }

        /// Draws the legend: a colour bar from minScale to maxScale with its ends labelled, and the
        /// histogram of the feature values above it
        public static Bitmap DrawHeatmapScale(int width, int height, double minScale, double maxScale, ColorScheme colorScheme, int[] bins)
        {
            Bitmap bitmap = new Bitmap(width, height);
            int left = 50, right = width - 50;
            int barTop = height / 2, barHeight = height / 5;
            using (Graphics g = Graphics.FromImage(bitmap))
            using (Font font = new Font(FontFamily.GenericSansSerif, 8))
            {
                g.Clear(Color.White);

                // Colour bar
                double[] values = new double[right - left];
                for (int x = 0; x < values.Length; x++)
                    values[x] = minScale + x * (maxScale - minScale) / (values.Length - 1);
                Color[] colors = GetScaleColors(values, minScale, maxScale, colorScheme, 100);
                for (int x = 0; x < colors.Length; x++)
                {
                    using (Pen pen = new Pen(colors[x]))
                    {
                        g.DrawLine(pen, left + x, barTop, left + x, barTop + barHeight);
                    }
                }

                // Histogram, the largest count reaching the top
                int maxCount = bins.Max();
                for (int k = 0; k < bins.Length && maxCount > 0; k++)
                {
                    int h = (int)Math.Round(bins[k] * (barTop - 4.0) / maxCount);
                    g.FillRectangle(Brushes.Gray, left + k * (right - left) / bins.Length, barTop - 2 - h, 2, h);
                }

                // Labels at both ends of the bar
                string minLabel = string.Format("{0:.00}", minScale);
                string maxLabel = string.Format("{0:.00}", maxScale);
                g.DrawString(minLabel, font, Brushes.Black, left - g.MeasureString(minLabel, font).Width / 2, barTop + barHeight + 2);
                g.DrawString(maxLabel, font, Brushes.Black, right - g.MeasureString(maxLabel, font).Width / 2, barTop + barHeight + 2);
            }
            return bitmap;
        }
    }
}
