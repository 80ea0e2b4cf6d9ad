/*
 * Checks what the form shows after loading one participant's data or all of it, and that GestureIO
 * reads both file layouts into prepared gestures.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RelativeAccuracyMeasures;
using Xunit;

namespace GHoST.Tests
{
    public class LoadingTests
    {
        /// <summary>
        /// Every load here expects two gesture types. List items read as name with sample count;
        /// they are sorted because their order is not checked. The third top-level menu must be
        /// enabled.
        /// </summary>
        private static void AssertLoaded(FormMain form, string participants, string samples, string[] types)
        {
            Assert.Equal(participants, TestData.Field<TextBox>(form, "tbNumParticipants").Text);
            Assert.Equal("2", TestData.Field<TextBox>(form, "tbNumGestureTypes").Text);
            Assert.Equal(samples, TestData.Field<TextBox>(form, "tbNumGestureSamples").Text);
            ListView list = TestData.Field<ListView>(form, "lstGestureTypes");
            Assert.Equal(types, list.Items.Cast<ListViewItem>().Select(item => item.Text).OrderBy(text => text).ToArray());
            Assert.True(form.MainMenuStrip.Items[2].Enabled);
        }

        [Fact]
        public void LoadSingleUserCountsOneParticipant()
        {
            using (FormMain form = TestData.OpenWithDataset(true))
            {
                // One participant gives 6 samples, 3 per type.
                AssertLoaded(form, "1", "6", new[] { "plus (3)", "wave (3)" });
            }
        }

        [Fact]
        public void LoadAllUsersCountsEverySubfolder()
        {
            using (FormMain form = TestData.OpenWithDataset(false))
            {
                // Two participants double this to 12 samples, 6 per type.
                AssertLoaded(form, "2", "12", new[] { "plus (6)", "wave (6)" });
            }
        }

        [Fact]
        public void ReadGesturePreparesBothFileShapes()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string strokes = Path.Combine(folder, "strokes.xml");
            // "plus~07" is cut at the tilde, giving the type "plus".
            File.WriteAllText(strokes, TestData.ToXml("plus~07", 1, TestData.Plus(50)));
            string single = Path.Combine(folder, "single.xml");
            // The points sit directly under Gesture, so they all form stroke 0. "line12" loses its
            // trailing digits, giving "line".
            File.WriteAllText(single, "<Gesture Name=\"line12\" Subject=\"1\"><Point X=\"10\" Y=\"10\" T=\"500\" /><Point X=\"20.5\" Y=\"10\" T=\"510\" />"
                                      + "<Point X=\"30\" Y=\"40\" T=\"530\" /></Gesture>");

            Gesture plus = GestureIO.ReadGesture(strokes);
            Gesture line = GestureIO.ReadGesture(single);

            Assert.Equal("plus", plus.Name);
            Assert.Equal("line", line.Name);
            foreach (Gesture gesture in new[] { plus, line })
            {
                // Resampling interpolates, so three input points still give 64 points.
                Assert.Equal(64, gesture.Points.Length);
                // Times start at the first point: 500 ms becomes 0.
                Assert.Equal(0, gesture.Points[0].T);
                // The points' mean lies at the origin, to 6 decimal places.
                Assert.Equal(0, gesture.Points.Average(p => p.X), 6);
                Assert.Equal(0, gesture.Points.Average(p => p.Y), 6);
            }
            Assert.All(line.Points, p => Assert.Equal(0, p.StrokeId));
            // The two strokes are equally long, so each gets half of the points
            Assert.Equal(32, plus.Points.Count(p => p.StrokeId == 0));
            Assert.Equal(32, plus.Points.Count(p => p.StrokeId == 1));
        }
    }
}
