/*
 * Exports the feature data under a culture that writes decimal commas. It then checks the CSV: a
 * header row starting with "Gesture", one row per gesture type, and 65 comma-separated fields in
 * every row.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GHoST.Tests
{
    public class ExportTests
    {
        [Fact]
        public void ExportFeatureDataWritesOneRowPerTypeInAnyCulture()
        {
            // The current culture is saved so it can be restored after the export.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            using (FormMain form = TestData.OpenWithDataset(false))
            {
                TestData.MenuItem(form, "Compute", "Gesture heatmaps").PerformClick();
                string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".csv");
                // Presetting the dialog's file name lets the timer accept it without typing.
                TestData.Field<SaveFileDialog>(form, "saveFileDialog1").FileName = file;

                // Once the modal save dialog is up, press its Save button
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (sender, e) =>
                {
                    // Stopping first makes the handler run only once.
                    timer.Stop();
                    Form dialog = Application.OpenForms.Cast<Form>().Last();
                    dialog.Controls.OfType<Button>().First(button => button.Text == "Save").PerformClick();
                };
                timer.Start();
                // A decimal comma must not split the values
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                try
                {
                    TestData.MenuItem(form, "Export", "Export feature data...").PerformClick();
                }
                finally
                {
                    // Restored in finally, so a failing export does not leave the thread in the
                    // other culture.
                    Thread.CurrentThread.CurrentCulture = culture;
                }

                string[][] rows = File.ReadAllLines(file).Select(line => line.Split(',')).ToArray();
                // Row order is not checked, so first fields are sorted; "Gesture" sorts before the
                // lowercase type names.
                Assert.Equal(new[] { "Gesture", "plus", "wave" }, rows.Select(row => row[0]).OrderBy(name => name).ToArray());
                // 65 fields: the type name plus one value for each of the 64 resampled points.
                Assert.All(rows, row => Assert.Equal(65, row.Length));
                // The header is skipped; every value must parse with the invariant culture and be
                // non-negative.
                Assert.All(rows.Skip(1), row => Assert.All(row.Skip(1), value => Assert.True(double.Parse(value, CultureInfo.InvariantCulture) >= 0)));
            }
        }
    }
}
