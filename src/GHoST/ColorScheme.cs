namespace GHoST
{
    /// Colour maps for the heatmaps and their scale
    public enum ColorScheme
    {
        None,
        Black,
        Diverging_BlueToRed,
        Sequential_Orange,
        Sequential_Green,
        Rainbow
    }
}
