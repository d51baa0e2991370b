/*
 * Shows a one-line prompt, cut with an ellipsis when too long, with a marquee progress bar to its
 * left that Animate shows or hides.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IXVEVO.Server.MIK.UI.Controls
{
    /// <summary>
    /// One line of status text with a running progress bar while work is going on.
    /// </summary>
    public class StatusPanel : UserControl
    {
        private readonly ProgressBar progressBar;
        private readonly Label lblPrompt;

        public StatusPanel()
        {
            progressBar = new ProgressBar();
            progressBar.Style = ProgressBarStyle.Marquee;
            progressBar.Dock = DockStyle.Left;
            progressBar.Width = 60;
            progressBar.Visible = false;

            lblPrompt = new Label();
            lblPrompt.Dock = DockStyle.Fill;
            lblPrompt.TextAlign = ContentAlignment.MiddleLeft;
            lblPrompt.AutoEllipsis = true;

            // Added last, the progress bar docks first and takes the left 60 pixels. The label
            // fills the rest, and the whole width while the bar is hidden.
            Controls.Add(lblPrompt);
            Controls.Add(progressBar);
        }

        public string Prompt
        {
            get { return lblPrompt.Text; }
            set { lblPrompt.Text = value; }
        }

        public bool Animate
        {
            get { return progressBar.Visible; }
            set { progressBar.Visible = value; }
        }
    }
}
