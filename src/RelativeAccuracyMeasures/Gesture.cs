using System.Collections.Generic;

namespace RelativeAccuracyMeasures
{
    /// A gesture sample, prepared so that any two samples compare point by point
    public class Gesture
    {
        public const int SamplingResolution = 64;

        public string Name;
        public GesturePoint[] Points;

        public Gesture(GesturePoint[] points, string gestureName)
        {
            this.Name = gestureName;
            this.Points = TranslateToOrigin(Resample(MakeTimesRelative(points), SamplingResolution));
        }

        // For gestures whose points are set by the subclass
        protected Gesture(string gestureName)
        {
            this.Name = gestureName;
        }

        // Times start at 0 ms with the first point
        private static GesturePoint[] MakeTimesRelative(GesturePoint[] points)
        {
            GesturePoint[] newPoints = new GesturePoint[points.Length];
            for (int i = 0; i < points.Length; i++)
                newPoints[i] = new GesturePoint(points[i].X, points[i].Y, points[i].T - points[0].T, points[i].StrokeId);
            return newPoints;
        }

        // Resamples to n points spread evenly along the drawn path. The jump from one stroke's
        // end to the next stroke's start is no part of the path.
        private static GesturePoint[] Resample(GesturePoint[] points, int n)
        {
            double interval = PathLength(points) / (n - 1);
            double D = 0;
            List<GesturePoint> src = new List<GesturePoint>(points);
            List<GesturePoint> newPoints = new List<GesturePoint>();
            newPoints.Add(src[0]);
            for (int i = 1; i < src.Count && newPoints.Count < n; i++)
            {
                if (src[i].StrokeId != src[i - 1].StrokeId)
                    continue;
                double d = GesturePoint.Distance(src[i - 1], src[i]);
                if (d > 0 && D + d >= interval)
                {
                    double t = (interval - D) / d;
                    GesturePoint q = new GesturePoint(
                        src[i - 1].X + t * (src[i].X - src[i - 1].X),
                        src[i - 1].Y + t * (src[i].Y - src[i - 1].Y),
                        src[i - 1].T + t * (src[i].T - src[i - 1].T),
                        src[i].StrokeId);
                    newPoints.Add(q);
                    // q starts the next segment
                    src.Insert(i, q);
                    D = 0;
                }
                else
                {
                    D += d;
                }
            }
            // Rounding can leave out the last point
            while (newPoints.Count < n)
                newPoints.Add(src[src.Count - 1]);
            return newPoints.ToArray();
        }

        // Length of the path, strokes only
        private static double PathLength(GesturePoint[] points)
        {
            double length = 0;
            for (int i = 1; i < points.Length; i++)
                if (points[i].StrokeId == points[i - 1].StrokeId)
                    length += GesturePoint.Distance(points[i - 1], points[i]);
            return length;
        }

        // Moves the points so that their mean lies at (0, 0)
        private static GesturePoint[] TranslateToOrigin(GesturePoint[] points)
        {
            double cx = 0, cy = 0;
            foreach (GesturePoint p in points)
            {
                cx += p.X;
                cy += p.Y;
            }
            cx /= points.Length;
            cy /= points.Length;

            GesturePoint[] newPoints = new GesturePoint[points.Length];
            for (int i = 0; i < points.Length; i++)
                newPoints[i] = new GesturePoint(points[i].X - cx, points[i].Y - cy, points[i].T, points[i].StrokeId);
            return newPoints;
        }
    }
}
