/*
 * A TreeView that paints selected nodes itself, with a light blue fill and black text, and leaves
 * every other node to default drawing. doInit turns on owner-drawn text and attaches the paint
 * handler.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Norrevo.Multimarker.mm50Colums
{
    class mmTreeView: TreeView
    {
        /// <summary>
        /// Call once: each call attaches another DrawNode handler.
        /// </summary>
        internal void doInit()
        {
            this.HideSelection = false;
            this.FullRowSelect = true;
            this.Scrollable = true;
            this.DrawMode = TreeViewDrawMode.OwnerDrawText;
            this.DrawNode += new DrawTreeNodeEventHandler(mmTreeView_DrawNode);
        }


        void mmTreeView_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            // Nodes that are not selected are drawn by the default renderer.
            if ((e.State & TreeNodeStates.Selected) == 0)
            {
                e.DrawDefault = true;
                return;
            }

            var b = Color.FromArgb(197, 222, 252);
            var brush = new SolidBrush(b);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            e.Graphics.FillRectangle(brush, e.Node.Bounds);
            // Uses the node's own font when it has one, otherwise the tree's font.
            e.Graphics.DrawString(e.Node.Text, e.Node.NodeFont ?? ((TreeView)sender).Font, Brushes.Black, e.Bounds);
        }
    }
}
