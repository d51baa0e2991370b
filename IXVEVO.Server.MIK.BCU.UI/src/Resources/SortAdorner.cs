using System.ComponentModel;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace IXVEVO.Server.MIK.BCU.UI.Resources
{
    /// <summary>
    /// Arrow drawn on the right of a sorted column header; Direction tells the view which way the
    /// column is sorted.
    /// </summary>
    public class SortAdorner : Adorner
    {
        private static readonly Geometry ascendingArrow = Geometry.Parse("M 0 4 L 3.5 0 L 7 4 Z");
        private static readonly Geometry descendingArrow = Geometry.Parse("M 0 0 L 3.5 4 L 7 0 Z");

        public ListSortDirection Direction { get; private set; }

        public SortAdorner(UIElement element, ListSortDirection direction)
            : base(element)
        {
            this.Direction = direction;
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);

            // No room for the arrow on a very narrow header.
            if (AdornedElement.RenderSize.Width < 20)
                return;

            drawingContext.PushTransform(new TranslateTransform(AdornedElement.RenderSize.Width - 15, (AdornedElement.RenderSize.Height - 5) / 2));
            drawingContext.DrawGeometry(Brushes.Black, null, Direction == ListSortDirection.Ascending ? ascendingArrow : descendingArrow);
            drawingContext.Pop();
        }
    }
}
