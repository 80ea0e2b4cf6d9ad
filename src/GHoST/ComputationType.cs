namespace GHoST
{
    /// What the Compute menu draws
    public enum ComputationType
    {
        GestureHeatmaps,
        ConfusionMatrix
    }
}
