namespace RelativeAccuracyMeasures
{
    /// A point of a gesture: position in px, time in ms and the index of its stroke
    public class GesturePoint
    {
        public double X;
        public double Y;
        public double T;
        public int StrokeId;

        public GesturePoint(double x, double y, double t, int strokeId)
        {
            this.X = x;
            this.Y = y;
            this.T = t;
            this.StrokeId = strokeId;
        }

        // Euclidean distance between two points
        public static double Distance(GesturePoint a, GesturePoint b)
        {
            double dx = b.X - a.X;
            double dy = b.Y - a.Y;
            return System.Math.Sqrt(dx * dx + dy * dy);
        }
    }
}
