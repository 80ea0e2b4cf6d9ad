/*
 * Tests of the drawing code. Two tests drive the main form through its menus and count pixels by
 * colour class in the images it shows. The others call HeatmapGraphics directly, checking how
 * values map to scale colours and how high the histogram bars above the colour bar are.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GHoST.Tests
{
    public class DrawingTests
    {
        /// <summary>
        /// The image must be a Bitmap, or the cast throws. Every pixel is read with GetPixel and
        /// tested with match.
        /// </summary>
        private static int CountPixels(Image image, System.Func<Color, bool> match)
        {
            Bitmap bitmap = (Bitmap)image;
            int count = 0;
            for (int x = 0; x < bitmap.Width; x++)
                for (int y = 0; y < bitmap.Height; y++)
                    if (match(bitmap.GetPixel(x, y)))
                        count++;
            return count;
        }

        /// <summary>
        /// The spread between the largest and smallest channel must exceed 100. Blue (0,0,255)
        /// counts with a spread of 255, while white, black and every grey have a spread of 0.
        /// </summary>
        private static bool IsSaturated(Color c)
        {
            return System.Math.Max(c.R, System.Math.Max(c.G, c.B)) - System.Math.Min(c.R, System.Math.Min(c.G, c.B)) > 100;
        }

        /// <summary>
        /// All three channels must be equal and strictly between 100 and 250. LightGray (211) and
        /// Gray (128) count; white (255) and black (0) do not.
        /// </summary>
        private static bool IsGrey(Color c)
        {
            return c.R == c.G && c.G == c.B && c.R > 100 && c.R < 250;
        }

        [Fact]
        public void GestureHeatmapsDrawInColourOverGreySamples()
        {
            using (FormMain form = TestData.OpenWithDataset(false))
            {
                TestData.MenuItem(form, "Compute", "Gesture heatmaps").PerformClick();
                // Without boxes and labels, the samples are the only grey
                TestData.Field<CheckBox>(form, "chkShowBoxes").Checked = false;
                TestData.Field<CheckBox>(form, "chkShowGestureType").Checked = false;

                PictureBox heatmap = TestData.Field<PictureBox>(form, "pbHeatmap");
                Assert.True(CountPixels(heatmap.Image, IsSaturated) > 100);
                // The test expects no grey yet, so no samples are drawn behind the heatmaps at
                // this point.
                Assert.Equal(0, CountPixels(heatmap.Image, IsGrey));
                Assert.True(CountPixels(TestData.Field<PictureBox>(form, "pbHeatmapScale").Image, c => c.ToArgb() != Color.White.ToArgb()) > 100);
                // The fourth top-level menu must be enabled once heatmaps are drawn.
                Assert.True(form.MainMenuStrip.Items[3].Enabled);

                // A thin stroke leaves the samples around the centroid uncovered
                TestData.Field<TrackBar>(form, "trackBarStrokeThickness").Value = 5;
                TestData.Field<CheckBox>(form, "chkShowSamplesInBackground").Checked = true;
                // Once samples are shown, grey pixels are expected.
                Assert.True(CountPixels(heatmap.Image, IsGrey) > 50);
            }
        }

        [Fact]
        public void ConfusionMatrixAddsHeaderRowAndColumn()
        {
            using (FormMain form = TestData.OpenWithDataset(true))
            {
                TestData.MenuItem(form, "Compute", "Chromatic confusion matrix").PerformClick();

                // 10 px gaps around 100 px heatmaps, for two types and the headers
                Image image = TestData.Field<PictureBox>(form, "pbHeatmap").Image;
                // Three cells per side, for the header and two types, each 100 px plus a 10 px
                // gap, and one leading gap: 10 + 330 = 340 px square.
                Assert.Equal(new Size(10 + 110 * 3, 10 + 110 * 3), image.Size);
                Assert.True(CountPixels(image, IsSaturated) > 100);

                // The matrix has no per-type feature data to export; the heatmaps have
                Assert.True(TestData.MenuItem(form, "Export", "Export image...").Enabled);
                Assert.False(TestData.MenuItem(form, "Export", "Export feature data...").Enabled);
                // Drawing the heatmaps again enables the feature export.
                TestData.MenuItem(form, "Compute", "Gesture heatmaps").PerformClick();
                Assert.True(TestData.MenuItem(form, "Export", "Export feature data...").Enabled);
            }
        }

        /// <summary>
        /// Colours are compared as ARGB integers because Color equality also compares names, so
        /// Color.Blue does not equal a FromArgb colour with the same channels.
        /// </summary>
        private static int[] Argb(Color[] colors)
        {
            return colors.Select(c => c.ToArgb()).ToArray();
        }

        [Fact]
        public void ScaleColorRules()
        {
            // The ends of the scale, and values beyond them, take the scheme's end colours
            Color[] colors = HeatmapGraphics.GetScaleColors(new[] { 1, 3, 0, 9.0 }, 1, 3, ColorScheme.Diverging_BlueToRed, 100);
            // On the scale 1..3, 1 gives 0, step 0, t 0 and Blue. 3 gives 1, step 99, t 1, last
            // stop, Red. 0 and 9 clamp to 0 and 1.
            Assert.Equal(Argb(new[] { Color.Blue, Color.Red, Color.Blue, Color.Red }), Argb(colors));
            // With two steps, values below the top of the scale take the first colour
            colors = HeatmapGraphics.GetScaleColors(new[] { 2.9, 3 }, 1, 3, ColorScheme.Rainbow, 2);
            // 2.9 gives 0.95, and (int)(0.95 × 1) is step 0, so Blue. 3 gives step 1, which is
            // Rainbow's last stop, Red.
            Assert.Equal(Argb(new[] { Color.Blue, Color.Red }), Argb(colors));
            // A scale without range gives the first colour
            colors = HeatmapGraphics.GetScaleColors(new[] { 5.0 }, 2, 2, ColorScheme.Rainbow, 100);
            // With max equal to min, the value stays 0 whatever the input, so the result is
            // Rainbow's first stop.
            Assert.Equal(Argb(new[] { Color.Blue }), Argb(colors));
            colors = HeatmapGraphics.GetScaleColors(new[] { 1, 2, 3.0 }, 1, 3, ColorScheme.Black, 100);
            // Black has a single stop, returned for every t.
            Assert.Equal(Argb(new[] { Color.Black, Color.Black, Color.Black }), Argb(colors));
        }

        [Fact]
        public void ScaleHistogramBarsFollowTheirCounts()
        {
            int[] bins = new int[100];
            bins[10] = 1;
            bins[80] = 4;
            // For a 750 × 87 image, barTop is 43 and the histogram spans 39 px. Bin 80 holds the
            // maximum of 4, giving 39 px. Bin 10 gives round(1 × 39 / 4) = 10 px.
            using (Bitmap scale = HeatmapGraphics.DrawHeatmapScale(750, 87, 0, 1, ColorScheme.Rainbow, bins))
            {
                // Grey pixels of each column above the colour bar
                List<int> heights = new List<int>();
                for (int x = 0; x < scale.Width; x++)
                {
                    int height = 0;
                    // Rows 0..42 stop at barTop, so the colour bar below is not counted.
                    for (int y = 0; y < scale.Height / 2; y++)
                        if (scale.GetPixel(x, y).ToArgb() == Color.Gray.ToArgb())
                            height++;
                    if (height > 0)
                        heights.Add(height);
                }
                Assert.NotEmpty(heights);
                // Each bar is 2 px wide, so the heights read about 10, 10, 39, 39. The test checks
                // 10 × 3 < 39.
                Assert.True(heights[0] * 3 < heights[heights.Count - 1]);
            }
        }
    }
}
