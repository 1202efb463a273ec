/*
 * Drives the main form the way a user would. WithShownForm creates and shows a frmMain, finds its
 * single ucGrid, and disposes the form when the test body ends. Click raises the grid's protected
 * OnMouseClick through reflection at a point inside a cell. IsLive renders the grid to a bitmap
 * and tests one pixel in that cell for black. Both helpers take 1-based columns and rows.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GameOfLife.Windows.Tests
{
    public class frmMainTests
    {
        private static void Click(ucGrid grid, int x, int y)
        {
            // Column x starts at (x - 1) * CellSizeInPixels, so with the form's 10-pixel cells
            // column 4 is clicked at pixel 35, five pixels inside the cell.
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, (x - 1) * grid.CellSizeInPixels + 5, (y - 1) * grid.CellSizeInPixels + 5, 0);
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { e });
        }

        private static bool IsLive(ucGrid grid, int x, int y)
        {
            using (Bitmap bitmap = new Bitmap(grid.Width, grid.Height))
            {
                grid.DrawToBitmap(bitmap, new Rectangle(0, 0, grid.Width, grid.Height));
                // Samples six pixels into the cell, for example pixel 46 for column 5 with
                // 10-pixel cells; only exact black counts as live.
                return bitmap.GetPixel((x - 1) * grid.CellSizeInPixels + 6, (y - 1) * grid.CellSizeInPixels + 6).ToArgb() == Color.Black.ToArgb();
            }
        }

        private static void WithShownForm(System.Action<frmMain, ucGrid> test)
        {
            using (frmMain form = new frmMain())
            {
                form.Show();
                test(form, form.Controls.OfType<ucGrid>().Single());
            }
        }

        [Fact]
        public void ClickingACellMakesItLiveAndClickingAgainClearsIt()
        {
            WithShownForm((form, grid) =>
            {
                Click(grid, 4, 3);
                Assert.True(IsLive(grid, 4, 3));
                Click(grid, 4, 3);
                Assert.False(IsLive(grid, 4, 3));
            });
        }

        [Fact]
        public void ThreeCellsInARowAndTheButtonGiveABlinkerColumn()
        {
            WithShownForm((form, grid) =>
            {
                Click(grid, 5, 5);
                Click(grid, 6, 5);
                Click(grid, 7, 5);
                form.Controls.OfType<Button>().Single().PerformClick();
                // The row at y 5 becomes a column at x 6: the two ends die, and (6, 4) and (6, 6)
                // are born.
                Assert.Equal(new[] { false, true, true, true, false },
                    new[] { IsLive(grid, 5, 5), IsLive(grid, 6, 4), IsLive(grid, 6, 5), IsLive(grid, 6, 6), IsLive(grid, 7, 5) });
            });
        }

        [Fact]
        public void RaisingTheAcrossOffsetPaintsTheCellOneColumnFurtherLeft()
        {
            WithShownForm((form, grid) =>
            {
                Click(grid, 5, 5);
                ((NumericUpDown)form.Controls["nudHOffset"]).Value = 1;
                Assert.Equal(new[] { true, false }, new[] { IsLive(grid, 4, 5), IsLive(grid, 5, 5) });
            });
        }

        [Fact]
        public void AClickWithAnOffsetMakesTheCellAtTheShiftedPlaceLive()
        {
            WithShownForm((form, grid) =>
            {
                NumericUpDown across = (NumericUpDown)form.Controls["nudHOffset"];
                NumericUpDown down = (NumericUpDown)form.Controls["nudVOffset"];
                across.Value = 3;
                down.Value = -2;
                Click(grid, 5, 5);
                across.Value = 0;
                down.Value = 0;
                // The click at window (5, 5) with offsets 3 and -2 set location (8, 3), which
                // shows at (8, 3) once both offsets are back to zero.
                Assert.True(IsLive(grid, 8, 3));
            });
        }
    }
}
