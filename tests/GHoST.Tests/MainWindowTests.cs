/*
 * Checks that a freshly shown main window lists its four top menus in order, keeps Compute and
 * Export disabled until a dataset is loaded, and starts with Shape error as the checked heatmap
 * feature.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GHoST.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowOpensWithComputeAndExportDisabled()
        {
            using (FormMain form = new FormMain())
            {
                form.Show();

                string[] menus = form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(item => item.Text).ToArray();
                Assert.Equal(new[] { "Gesture dataset", "Heatmaps settings", "Compute", "Export" }, menus);
                Assert.False(form.MainMenuStrip.Items[2].Enabled);
                Assert.False(form.MainMenuStrip.Items[3].Enabled);
                Assert.True(TestData.MenuItem(form, "Heatmaps settings", "Shape error").Checked);
            }
        }
    }
}
