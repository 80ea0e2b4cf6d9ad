using System.Collections.Generic;

namespace RelativeAccuracyMeasures
{
    /// The centroid of a set of gesture samples, to which the relative measures compare samples
    public class CentroidGesture : Gesture
    {
        public PointAlignmentType AlignmentType;

        // gestures - the samples of one gesture type
        // useNearestNeighbor - take the points of the sample closest to the mean shape instead of
        // the mean shape itself
        public CentroidGesture(Gesture[] gestures, PointAlignmentType alignmentType, bool useNearestNeighbor)
            : base(gestures[0].Name)
        {
            this.AlignmentType = alignmentType;

            // The first sample is the reference that every sample is aligned to
            this.Points = gestures[0].Points;
            List<GesturePoint[]> aligned = new List<GesturePoint[]>();
            foreach (Gesture gesture in gestures)
                aligned.Add(Align(gesture));

            // Mean shape, index by index
            int n = this.Points.Length;
            GesturePoint[] mean = new GesturePoint[n];
            for (int i = 0; i < n; i++)
            {
                mean[i] = new GesturePoint(0, 0, 0, this.Points[i].StrokeId);
                foreach (GesturePoint[] points in aligned)
                {
                    mean[i].X += points[i].X / aligned.Count;
                    mean[i].Y += points[i].Y / aligned.Count;
                    mean[i].T += points[i].T / aligned.Count;
                }
            }
            this.Points = mean;

            if (useNearestNeighbor)
            {
                // The sample closest to the mean shape is a real articulation with real strokes
                int best = 0;
                double bestDistance = double.MaxValue;
                for (int k = 0; k < gestures.Length; k++)
                {
                    double distance = 0;
                    for (int i = 0; i < n; i++)
                    {
                        double dx = aligned[k][i].X - mean[i].X;
                        double dy = aligned[k][i].Y - mean[i].Y;
                        distance += dx * dx + dy * dy;
                    }
                    if (distance < bestDistance)
                    {
                        bestDistance = distance;
                        best = k;
                    }
                }
                this.Points = gestures[best].Points;
            }
        }

        /// Returns the gesture's points in the order of this gesture's points: index by index for
        /// chronological alignment; for shape alignment each point of this gesture in turn takes
        /// the nearest of the gesture's points not yet taken
        public GesturePoint[] Align(Gesture gesture)
        {
            if (this.AlignmentType == PointAlignmentType.Chronological)
                return gesture.Points;

            GesturePoint[] aligned = new GesturePoint[this.Points.Length];
            bool[] taken = new bool[gesture.Points.Length];
            for (int i = 0; i < this.Points.Length; i++)
            {
                int best = -1;
                double bestDistance = double.MaxValue;
                for (int j = 0; j < gesture.Points.Length; j++)
                {
                    double distance = GesturePoint.Distance(this.Points[i], gesture.Points[j]);
                    if (!taken[j] && distance < bestDistance)
                    {
                        bestDistance = distance;
                        best = j;
                    }
                }
                taken[best] = true;
                aligned[i] = gesture.Points[best];
            }
            return aligned;
        }
    }
}
