/*
 * Checks heatmap measures in two ways. Some tests drive the main window on TestData's two-gesture
 * dataset and read scales and confusion values back from private members by reflection. Others
 * call RelativeAccuracy directly on small hand-built gestures to check its turning angle, speed,
 * shape error and centroid rules.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RelativeAccuracyMeasures;
using Xunit;

namespace GHoST.Tests
{
    public class MeasuresTests
    {
        [Fact]
        public void EachFeatureFillsTheScaleFromTheSamples()
        {
            using (FormMain form = TestData.OpenWithDataset(false))
            {
                // Clicking a feature item should rescale at once; the lambda reads the min and max
                // text boxes back into a two-element array.
                Func<string, double[]> compute = feature =>
                {
                    TestData.MenuItem(form, "Heatmaps settings", feature).PerformClick();
                    return new[] { TestData.ParseScale(form, "tbMinScale"), TestData.ParseScale(form, "tbMaxScale") };
                };

                // The wave turns both ways
                double[] scale = compute("Absolute turning angle");
                // Turning angles are signed here, so the minimum is negative and the maximum
                // positive, both within ±π.
                Assert.True(scale[0] < 0 && scale[1] > 0 && scale[0] >= -Math.PI && scale[1] <= Math.PI);

                // Each sample keeps one speed: the waves average 0.6 px/ms, the plus signs 1.0
                scale = compute("Absolute local speed");
                Assert.Equal(0.6, scale[0], 2);
                Assert.Equal(1.0, scale[1], 2);

                // Speeds differ by at most 0.4 px/ms
                scale = compute("Relative local speed");
                // 0.4 is the widest gap within one gesture: 0.8 − 0.4 for the waves and 1.2 − 0.8
                // for the plus signs.
                Assert.True(scale[0] >= 0 && scale[1] > 0 && scale[1] <= 0.4);

                scale = compute("Relative turning angle");
                Assert.True(scale[0] >= 0 && scale[1] > 0 && scale[1] <= 2 * Math.PI);

                scale = compute("Shape error");
                Assert.True(scale[0] >= 0 && scale[1] > 0);
            }
        }

        [Fact]
        public void PointCloudConfusionMatrixFavoursOwnCentroid()
        {
            using (FormMain form = TestData.OpenWithDataset(false))
            {
                TestData.MenuItem(form, "Heatmaps settings", "Perform point-cloud alignment (e.g., multi-strokes)").PerformClick();
                TestData.MenuItem(form, "Compute", "Chromatic confusion matrix").PerformClick();

                List<double>[,] values = TestData.Field<List<double>[,]>(form, "_confusionFeatureValues");
                Assert.Equal(2, values.GetLength(0));
                // For each of the two gestures, the mean of diagonal cell (k, k) must be below the
                // mean of the other cell in its row, (k, 1 − k).
                for (int k = 0; k < 2; k++)
                    Assert.True(values[k, k].Average() < values[k, 1 - k].Average());
            }
        }

        /// <summary>
        /// Reads flat x, y, t triples; integer division drops a trailing partial triple, and the
        /// fourth argument is always 0.
        /// </summary>
        private static GesturePoint[] Points(params double[] xyt)
        {
            GesturePoint[] points = new GesturePoint[xyt.Length / 3];
            for (int i = 0; i < points.Length; i++)
                points[i] = new GesturePoint(xyt[3 * i], xyt[3 * i + 1], xyt[3 * i + 2], 0);
            return points;
        }

        [Fact]
        public void TurningAngleAndSpeedRules()
        {
            // A left-hand right-angle turn gives π/2 at the corner, and each end point gets 0, so
            // there is one entry per point.
            Assert.Equal(new[] { 0, Math.PI / 2, 0 }, RelativeAccuracy.ComputeTurningAngleArray(Points(0, 0, 0, 1, 0, 1, 1, 1, 2)));
            Assert.Equal(new[] { 0.0, 0, 0 }, RelativeAccuracy.ComputeTurningAngleArray(Points(0, 0, 0, 1, 0, 1, 2, 0, 2)));
            Assert.Equal(new[] { 2.0, 2, 2, 2 }, RelativeAccuracy.ComputeSpeedArray(Points(0, 0, 0, 2, 0, 1, 4, 0, 2, 6, 0, 3)));
            // No time between the neighbours gives no speed
            Assert.Equal(new[] { 0.0, 0 }, RelativeAccuracy.ComputeSpeedArray(Points(0, 0, 5, 3, 0, 5)));
        }

        /// <summary>
        /// Builds a one-stroke wave at 10 ms per point; reversed walks the 41 positions backwards
        /// while the timestamps still rise.
        /// </summary>
        private static Gesture Wave(double amplitude, bool reversed)
        {
            double[][] stroke = TestData.Wave(amplitude)[0];
            List<GesturePoint> points = new List<GesturePoint>();
            for (int i = 0; i < stroke.Length; i++)
            {
                double[] p = stroke[reversed ? stroke.Length - 1 - i : i];
                points.Add(new GesturePoint(p[0], p[1], 10 * i, 0));
            }
            return new Gesture(points.ToArray(), "wave");
        }

        [Fact]
        public void ShapeErrorAndCentroidRules()
        {
            double[] values;
            Gesture[] same = { Wave(40, false), Wave(40, false) };
            Assert.Equal(0, RelativeAccuracy.ShapeError(same[1], new CentroidGesture(same, PointAlignmentType.Chronological, true), out values), 9);

            // A sample drawn backwards has the same shape but not the same order
            Gesture backwards = Wave(40, true);
            Assert.Equal(0, RelativeAccuracy.ShapeError(backwards, new CentroidGesture(same, PointAlignmentType.Shape, true), out values), 6);
            // Pairing points in drawing order matches the start of one wave with the end of the
            // other, so the error grows past 10.
            Assert.True(RelativeAccuracy.ShapeError(backwards, new CentroidGesture(same, PointAlignmentType.Chronological, true), out values) > 10);

            // The nearest-neighbour centroid is the middle sample; without it, the mean shape
            Gesture[] samples = { Wave(20, false), Wave(40, false), Wave(70, false) };
            // Assert.Same requires the middle sample's own points array, not a copy.
            Assert.Same(samples[1].Points, new CentroidGesture(samples, PointAlignmentType.Chronological, true).Points);
            GesturePoint[] mean = new CentroidGesture(samples, PointAlignmentType.Chronological, false).Points;
            // At point 10 the sine is 1, so each sample's Y equals its amplitude and the mean is
            // (20 + 40 + 70) / 3 ≈ 43.33.
            Assert.Equal(samples.Average(g => g.Points[10].Y), mean[10].Y, 9);
        }
    }
}
