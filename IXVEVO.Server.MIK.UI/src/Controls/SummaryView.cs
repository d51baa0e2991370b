/*
 * Renders SummaryData into a two-column table. Setting PropertyList clears the table and rebuilds
 * it through AddRow: an optional bold header row, then, for each group, an optional coloured
 * heading followed by that group's properties. DisplayHeader and PropertyGroups are read only
 * during that rebuild, so they must be set before PropertyList for a change to show.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using IXVEVO.Server.MIK.UI.Summary;

namespace IXVEVO.Server.MIK.UI.Controls
{
    /// <summary>
    /// Shows a policy's settings as rows of label and value, under the heading of the group each
    /// label belongs to (PropertyGroups: label to group title). Setting PropertyList redraws it.
    /// </summary>
    public class SummaryView : UserControl
    {
        private readonly TableLayoutPanel table;
        private SummaryData propertyList;

        public SummaryView()
        {
            table = new TableLayoutPanel();
            table.Name = "summaryTable";
            table.Dock = DockStyle.Fill;
            table.AutoScroll = true;
            table.ColumnCount = 2;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            Controls.Add(table);
            PropertyGroups = new Dictionary<string, string>();
        }

        /// <summary>
        /// Adds a "Setting / Value" heading row above the rows.
        /// </summary>
        public bool DisplayHeader { get; set; }

        public Dictionary<string, string> PropertyGroups { get; set; }

        public SummaryData PropertyList
        {
            get { return propertyList; }
            set
            {
                propertyList = value;
                Redraw();
            }
        }

        private void Redraw()
        {
            // Layout is suspended so the rows are laid out once at ResumeLayout rather than after
            // every added label.
            table.SuspendLayout();
            table.Controls.Clear();
            table.RowStyles.Clear();
            table.RowCount = 0;
            // A null list or null Properties leaves the table empty.
            if (propertyList != null && propertyList.Properties != null)
            {
                if (DisplayHeader)
                {
                    AddRow(NewLabel("Setting", FontStyle.Bold), NewLabel("Value", FontStyle.Bold));
                }

                // Groups are shown in the order their first label appears; labels without a group
                // get no heading.
                List<string> groups = new List<string>();
                // Example: A in g1, B without a group, C in g1 and D in g2 give the groups g1, "",
                // g2. These show as heading g1, A, C, then B with no heading, then heading g2, D.
                foreach (string label in propertyList.Properties.Keys)
                {
                    string group = GroupOf(label);
                    if (!groups.Contains(group))
                    {
                        groups.Add(group);
                    }
                }

                foreach (string group in groups)
                {
                    if (group.Length > 0)
                    {
                        Label heading = NewLabel(group, FontStyle.Bold);
                        heading.ForeColor = Color.SteelBlue;
                        AddRow(heading, null);
                    }
                    // Each group pass scans every property, so rows keep their order within a
                    // group.
                    foreach (KeyValuePair<string, object> pair in propertyList.Properties)
                    {
                        if (GroupOf(pair.Key) == group)
                        {
                            // A null value shows as empty text.
                            AddRow(NewLabel(pair.Key, FontStyle.Regular), NewLabel(pair.Value == null ? "" : pair.Value.ToString(), FontStyle.Regular));
                        }
                    }
                }
            }
            table.ResumeLayout();
        }

        /// <summary>
        /// A null PropertyGroups, an unlisted label or a null group each give "", the ungrouped
        /// set.
        /// </summary>
        private string GroupOf(string label)
        {
            string group;
            if (PropertyGroups != null && PropertyGroups.TryGetValue(label, out group) && group != null)
            {
                return group;
            }
            return "";
        }

        private Label NewLabel(string text, FontStyle style)
        {
            Label label = new Label();
            label.Text = text;
            label.AutoSize = true;
            // Built from the control's current font, so only the style differs.
            label.Font = new Font(Font, style);
            label.Margin = new Padding(3, 4, 3, 4);
            return label;
        }

        private void AddRow(Label left, Label right)
        {
            // RowCount grows by one per call from 0, so the new row's index is the old count.
            int row = table.RowCount;
            table.RowCount = row + 1;
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.Controls.Add(left, 0, row);
            // A row without a value, such as a group heading, spans both columns.
            if (right == null)
            {
                table.SetColumnSpan(left, 2);
            }
            else
            {
                table.Controls.Add(right, 1, row);
            }
        }
    }
}
