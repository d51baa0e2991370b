/*
 * Makes a borderless flat button whose colours follow its state. ApplyStateColors picks the
 * enabled or disabled pair, and the mouse handlers lay the hover or pressed back colour over it
 * for a moment. Leaving the button or releasing the mouse goes back to the state pair. Setting any
 * of the four state colours repaints at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IXVEVO.Server.MIK.UI.Controls
{
    /// <summary>
    /// Flat button that takes its colours from its state: enabled, disabled, hovered or pressed.
    /// </summary>
    public class HPButton : Button
    {
        private Color backColorEnabled = Color.FromArgb(100, 149, 237);
        private Color backColorDisabled = Color.FromArgb(100, 149, 220);
        private Color foreColorEnabled = Color.White;
        private Color foreColorDisabled = Color.LightGray;

        public HPButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            // Enabled is true on a new button, so it starts in the enabled colours.
            ApplyStateColors();
        }

        public Color BackColorEnabled
        {
            get { return backColorEnabled; }
            set { backColorEnabled = value; ApplyStateColors(); }
        }

        public Color BackColorDisabled
        {
            get { return backColorDisabled; }
            set { backColorDisabled = value; ApplyStateColors(); }
        }

        public Color ForeColorEnabled
        {
            get { return foreColorEnabled; }
            set { foreColorEnabled = value; ApplyStateColors(); }
        }

        public Color ForeColorDisabled
        {
            get { return foreColorDisabled; }
            set { foreColorDisabled = value; ApplyStateColors(); }
        }

        /// <summary>
        /// The pressed and hover colours are read only in the mouse handlers, so setting them
        /// repaints nothing until the next press or hover.
        /// </summary>
        public Color BackColorPressed { get; set; } = Color.FromArgb(120, 180, 255);

        public Color HoverColor { get; set; } = Color.FromArgb(90, 140, 230);

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            ApplyStateColors();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // A disabled button keeps its disabled back colour on hover and press.
            if (Enabled)
            {
                BackColor = HoverColor;
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            ApplyStateColors();
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            if (Enabled)
            {
                BackColor = BackColorPressed;
            }
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            // This brings back the enabled colour, not the hover colour, even while the pointer is
            // still over the button.
            ApplyStateColors();
        }

        private void ApplyStateColors()
        {
            BackColor = Enabled ? backColorEnabled : backColorDisabled;
            ForeColor = Enabled ? foreColorEnabled : foreColorDisabled;
        }
    }
}
