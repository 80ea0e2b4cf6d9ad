namespace GHoST
{
    /// The per-point feature that the heatmaps show
    public enum FeatureType
    {
        AbsoluteTurningAngle,
        RelativeTurningAngle,
        AbsoluteLocalSpeed,
        RelativeLocalSpeed,
        RelativeShapeError
    }
}
