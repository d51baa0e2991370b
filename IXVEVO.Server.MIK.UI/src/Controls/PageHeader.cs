/*
 * Builds a two-column table: a 48-pixel image spanning both rows in a fixed 56-pixel column, and
 * the title over the information text in the column that takes the rest of the width. The three
 * properties only pass through to the picture box and the two labels. Resizing sets how wide the
 * information may grow before it wraps.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IXVEVO.Server.MIK.UI.Controls
{
    /// <summary>
    /// Heading of a wizard page: an image, a title and a paragraph of information below it.
    /// </summary>
    public class PageHeader : UserControl
    {
        private readonly TableLayoutPanel layout;
        private readonly PictureBox picture;
        private readonly Label lblTitle;
        private readonly Label lblInfo;

        public PageHeader()
        {
            picture = new PictureBox();
            picture.Size = new Size(48, 48);
            picture.SizeMode = PictureBoxSizeMode.Zoom;

            lblTitle = new Label();
            lblTitle.AutoSize = true;
            lblTitle.Font = new Font("Segoe UI", 14F, FontStyle.Bold);

            lblInfo = new Label();
            lblInfo.AutoSize = true;
            lblInfo.Font = new Font("Segoe UI", 9F);

            layout = new TableLayoutPanel();
            layout.Dock = DockStyle.Fill;
            layout.AutoSize = true;
            layout.ColumnCount = 2;
            layout.RowCount = 2;
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 56F));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            layout.Controls.Add(picture, 0, 0);
            // Spanning both rows keeps the image level with both the title and the information.
            layout.SetRowSpan(picture, 2);
            layout.Controls.Add(lblTitle, 1, 0);
            layout.Controls.Add(lblInfo, 1, 1);
            Controls.Add(layout);
        }

        public Image Image
        {
            get { return picture.Image; }
            set { picture.Image = value; }
        }

        public string Title
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        public string Info
        {
            get { return lblInfo.Text; }
            set { lblInfo.Text = value; }
        }

        /// <summary>
        /// A maximum height of 0 leaves the height unlimited, so the auto-sized label grows
        /// downwards as it wraps. The width never drops below 100: Width 400 gives 330, and Width
        /// 150 gives 100.
        /// </summary>
        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            // The information wraps at the width left beside the image.
            lblInfo.MaximumSize = new Size(System.Math.Max(Width - 70, 100), 0);
        }
    }
}
