/*
 * A fixed-size dialog, centred on screen, that shows a message above a progress bar running from 0
 * to 100. The caller shows it and then moves the bar by calling IncrementProgress.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GHoST
{
    /// A small window that shows a message and the progress of a long operation
    public class WaitForm : Form
    {
        private ProgressBar progressBar;

        public WaitForm(string message)
        {
            Label lblMessage = new Label();
            lblMessage.Text = message;
            lblMessage.Location = new Point(12, 12);
            lblMessage.Size = new Size(476, 40);

            progressBar = new ProgressBar();
            progressBar.Minimum = 0;
            progressBar.Maximum = 100;
            progressBar.Location = new Point(12, 60);
            progressBar.Size = new Size(476, 20);

            this.Controls.Add(lblMessage);
            this.Controls.Add(progressBar);
            this.ClientSize = new Size(500, 92);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            // Without a control box the window has no close button.
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Please wait";
        }

        // percent - the share done so far
        public void IncrementProgress(int percent)
        {
            // Values above 100 are cut to the bar's Maximum. Values below 0 are passed through as
            // they are, and ProgressBar rejects anything below its Minimum.
            progressBar.Value = Math.Min(percent, 100);
            // Refresh repaints at once, so the new value shows even while the calling thread is
            // busy and not pumping messages.
            this.Refresh();
        }
    }
}
