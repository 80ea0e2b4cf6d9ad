namespace RelativeAccuracyMeasures
{
    /// How the points of two gestures are put in correspondence
    public enum PointAlignmentType
    {
        Chronological,  // point i goes with point i (unistrokes)
        Shape           // point-cloud matching (multi-strokes)
    }
}
