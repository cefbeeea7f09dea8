using System.Drawing;
using System.Windows.Forms;

namespace DiggThis.Forms
{
    /// <summary>
    /// Draws the sidebar's tool strip in the sidebar's own colours, with no border.
    /// </summary>
    public class DiggThisRenderer : ToolStripRenderer
    {
        // The editor's BackColor and the tab pages' BackColor.
        private static readonly Color
          BackgroundColor = Color.FromArgb(148, 173, 222),
          SelectedColor = Color.FromArgb(183, 203, 245);

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e) {
            using (Brush brush = new SolidBrush(BackgroundColor)) {
                e.Graphics.FillRectangle(brush, e.AffectedBounds);
            }
        }

        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e) {
            if (e.Item.Selected || e.Item.Pressed) {
                using (Brush brush = new SolidBrush(SelectedColor)) {
                    e.Graphics.FillRectangle(brush, new Rectangle(Point.Empty, e.Item.Size));
                }
            }
        }
    }
}
