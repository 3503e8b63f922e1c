/*
 * Checks the program's start and one drawing detail. The main form, shown after its database
 * folder is removed, must carry the demo title, hold only a ModeControl and recreate the mail
 * database. The tab strip's close button must draw a dark cross, and when hovered must draw a
 * highlight as well.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FarsiLibrary.Win;
using SelriVel.Migration.Tools;
using Xunit;

namespace OutlookMacExporter.Tests
{
    /// <summary>
    /// The start: the main form as Program runs it, and the tab strip's close button.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void MainFormStartsAsDemoOnTheHomeScreen()
        {
            // The folder sits beside the built assembly, and deleting it first makes the later
            // File.Exists check prove the form creates the .mdb itself.
            string database = System.IO.Path.GetDirectoryName(typeof(formMain).Assembly.Location) + "/Database";
            if (System.IO.Directory.Exists(database))
                System.IO.Directory.Delete(database, true);
            using (var form = new formMain())
            {
                form.Show();
                // DoEvents runs the queued Load and layout messages before the title and panel are
                // read.
                Application.DoEvents();
                Assert.Equal("PrinoVex Outlook Mac Exporter v5.0 - Demo Version", form.Text);
                Assert.IsType<ModeControl>(Assert.Single(form.pnlMain.Controls.Cast<Control>()));
                Assert.True(System.IO.File.Exists(database + "/OLM_Mail.mdb"));
                form.Hide();
            }
        }

        [Fact]
        public void CloseButtonDrawsItsCrossAndHighlightsWhenHovered()
        {
            var renderer = new ToolStripProfessionalRenderer();
            var button = new FATabStripCloseButton(renderer) { Bounds = new Rectangle(0, 0, 16, 16) };
            using (var bitmap = new Bitmap(16, 16))
            using (var g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                button.DrawCross(g);
                // Pixel (1,1) lies inside the 16x16 bounds but off the cross, so it keeps the
                // cleared white, while (7,7) near the centre is on the dark cross.
                Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(1, 1).ToArgb());
                Assert.True(bitmap.GetPixel(7, 7).GetBrightness() < 0.5);

                button.IsMouseOver = true;
                button.DrawCross(g);
                // When hovered, inner pixels take the renderer's selected-highlight colour and the
                // corner (0,0) takes the system highlight colour.
                Assert.Equal(renderer.ColorTable.ButtonSelectedHighlight.ToArgb(), bitmap.GetPixel(1, 1).ToArgb());
                Assert.Equal(SystemColors.Highlight.ToArgb(), bitmap.GetPixel(0, 0).ToArgb());
            }
        }
    }
}
