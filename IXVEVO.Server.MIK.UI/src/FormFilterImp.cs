using System;
using System.Windows.Forms;
using IXVEVO.Server.MIK.Common;
using System.Collections.Generic;
using System.Drawing;
using IXVEVO.Server.MIK.Logger;

namespace IXVEVO.Server.MIK.UI
{
    /// <summary>
    /// Highlights matching controls on an IFilterableWindow by setting their BackColor to Aqua, and
    /// restores the colors saved by BuildColorList.
    /// </summary>
    class FormFilterImp : IWindowFilterImp
    {
        IFilterableWindow Form;
        Dictionary<Control, Color> ColorList;

        /// <summary>
        /// FilterImp constructor
        /// </summary>
        /// <param name="Form">Implementation is on top of a form.</param>
        public FormFilterImp(IFilterableWindow Form)
        {
            this.Form = Form;
        }

        /// <summary>
        /// Filter implementation
        /// </summary>
        /// <param name="ItemList"></param>
        public void FilterItems(List<Object> ItemList)
        {
            // Every SearchMap control is reset first, so matches from an earlier search lose their
            // highlight. BuildColorList must run before the first call, otherwise ColorList is
            // null.
            foreach (Control control in Form.SearchMap.Keys)
            {
                HighLightControl(control, false);
            }
            
            // This object is typecast down to child type before processing.
            foreach (Control control in ItemList)
            {
                HighLightControl(control, true);
            }
        }

        /// <summary>
        /// Draw a blue border around the control
        /// </summary>
        /// <param name="control"></param>
        /// <param name="DrawBorder"></param>
        private void DrawBorderAroundControl(Control control, bool DrawBorder = true)
        {
            Graphics graphicsObj;
            graphicsObj = control.Parent.CreateGraphics();

            Brush fillBrush;

            if (DrawBorder)
            {
                fillBrush = new SolidBrush(Color.Blue);
            }
            else
            {
                fillBrush = new SolidBrush(control.BackColor);
            }

            Point point = control.Location;
            point.Offset(-2, -2);
            Size size = control.Size;
            size.Height += 4;
            size.Width += 4;
            graphicsObj.DrawRectangle(new Pen(fillBrush), new Rectangle(point, size));
        }

        /// <summary>
        /// HighLight the control and store in the color list if needed.
        /// </summary>
        /// <param name="control"></param>
        /// <param name="HighLight"></param>
        private void HighLightControl(Control control, bool HighLight = true)
        {
            if (HighLight)
            {
                control.BackColor = Color.Aqua;
            }
            else
            {
                // Restores the color captured by BuildColorList, so the control must have been a
                // SearchMap key when the list was built.
                control.BackColor = ColorList[control];
            }
        }

        /// <summary>
        /// Build a color list by using each control's Back Color when testing is done.
        /// </summary>
        public void BuildColorList()
        {
            // First buildup
            if (ColorList == null)
            {
                ColorList = new Dictionary<Control, Color>();
            }
            
            // Clearing lets a rebuild avoid duplicate-key exceptions from Add and drops controls
            // that are no longer in SearchMap.
            ColorList.Clear();

            // Store each control's original back color.
            foreach (Control control in Form.SearchMap.Keys)
            {
                ColorList.Add(control, control.BackColor);
            }
        }
    }
}
