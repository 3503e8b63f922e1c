/*
 * Draws a cross-shaped close glyph inside a stored rectangle, with a highlight fill and border
 * underneath when the hover flag is set. The owner sets Bounds and IsMouseOver, then calls
 * DrawCross while painting. The renderer given at construction supplies the hover fill color.
 */
using System.Windows.Forms;
using System.Drawing;

namespace FarsiLibrary.Win
{
    // tab style close button
    internal class FATabStripCloseButton
    {

        private System.Drawing.Rectangle crossRect = Rectangle.Empty;
        private bool isMouseOver = false;
        private ToolStripProfessionalRenderer renderer = null;

        // is mouse over the close button?
        public bool IsMouseOver
        {
            get
            {
                return this.isMouseOver;
            }
            set
            {
                this.isMouseOver = value;
            }
        }

        // close button bounds
        public System.Drawing.Rectangle Bounds
        {
            get
            {
                return this.crossRect;
            }

            set
            {
                this.crossRect = value;
            }
        }

        // creates the button with the renderer that supplies its colors
        internal FATabStripCloseButton(ToolStripProfessionalRenderer renderer)
        {
            // DrawCross reads the fill color from this renderer's ColorTable only when hovering,
            // so a null renderer fails on the first hovered draw and not before.
            this.renderer = renderer;
        }

        // draw close button on given graphics
        public void DrawCross(System.Drawing.Graphics g)
        {
            if (this.isMouseOver)
            {
                using (SolidBrush brush = new SolidBrush(this.renderer.ColorTable.ButtonSelectedHighlight))
                {
                    g.FillRectangle(brush, this.crossRect);
                }

                // Rectangle is a struct, so shrinking borderRect leaves crossRect as it was. Width
                // and height drop by one because DrawRectangle outlines an area one pixel wider
                // and taller than given, and this keeps the border on the filled area.
                Rectangle borderRect = this.crossRect;
                borderRect.Width--;
                borderRect.Height--;

                g.DrawRectangle(System.Drawing.SystemPens.Highlight, borderRect);
            }

            // Both diagonals use fixed insets from the edges. For bounds (0,0,15,15), Right and
            // Bottom are 15, so the lines run from (3,3) to (10,11) and from (10,3) to (3,11).
            using (Pen pen = new Pen(System.Drawing.Color.Black, 1.6f))
            {
                g.DrawLine(pen,
                    crossRect.Left + 3, crossRect.Top + 3,
                    crossRect.Right - 5, crossRect.Bottom - 4);
                g.DrawLine(pen,
                    crossRect.Right - 5, crossRect.Top + 3,
                    crossRect.Left + 3, crossRect.Bottom - 4);
            }
        }


    }
}
