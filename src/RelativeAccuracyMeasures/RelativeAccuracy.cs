using System;
using System.Linq;

namespace RelativeAccuracyMeasures
{
    /// Per-point features of a gesture, absolute and relative to a centroid gesture
    public static class RelativeAccuracy
    {
        /// Signed turning angle (radians, in (-pi, pi]) at each inner point; 0 at both ends
        public static double[] ComputeTurningAngleArray(GesturePoint[] points)
        {
            double[] angles = new double[points.Length];
            for (int i = 1; i < points.Length - 1; i++)
            {
                double ax = points[i].X - points[i - 1].X, ay = points[i].Y - points[i - 1].Y;
                double bx = points[i + 1].X - points[i].X, by = points[i + 1].Y - points[i].Y;
                angles[i] = Math.Atan2(ax * by - ay * bx, ax * bx + ay * by);
                if (angles[i] <= -Math.PI)
                    angles[i] = Math.PI;
            }
            return angles;
        }

        /// Local speed (px/ms) at each point: path length over time between its two neighbours
        public static double[] ComputeSpeedArray(GesturePoint[] points)
        {
            int n = points.Length;
            double[] speeds = new double[n];
            for (int i = 0; i < n; i++)
            {
                int first = Math.Max(0, i - 1), last = Math.Min(n - 1, i + 1);
                double length = 0;
                for (int k = first; k < last; k++)
                    length += GesturePoint.Distance(points[k], points[k + 1]);
                double time = points[last].T - points[first].T;
                speeds[i] = time < 1e-5 ? 0 : length / time;
            }
            return speeds;
        }

        /// Distance of each aligned point to the centroid's point; returns the mean
        public static double ShapeError(Gesture gesture, CentroidGesture centroid, out double[] values)
        {
            GesturePoint[] points = centroid.Align(gesture);
            values = new double[points.Length];
            for (int i = 0; i < points.Length; i++)
                values[i] = GesturePoint.Distance(points[i], centroid.Points[i]);
            return values.Average();
        }

        /// Absolute difference of the turning angles of the aligned gesture and the centroid;
        /// returns the mean
        public static double BendingError(Gesture gesture, CentroidGesture centroid, out double[] values)
        {
            values = AbsoluteDifference(ComputeTurningAngleArray(centroid.Align(gesture)), ComputeTurningAngleArray(centroid.Points));
            return values.Average();
        }

        /// Absolute difference of the local speeds of the aligned gesture and the centroid; returns
        /// the mean
        public static double VelocityError(Gesture gesture, CentroidGesture centroid, out double[] values)
        {
            values = AbsoluteDifference(ComputeSpeedArray(centroid.Align(gesture)), ComputeSpeedArray(centroid.Points));
            return values.Average();
        }

        private static double[] AbsoluteDifference(double[] a, double[] b)
        {
            double[] values = new double[a.Length];
            for (int i = 0; i < a.Length; i++)
                values[i] = Math.Abs(a[i] - b[i]);
            return values;
        }
    }
}
