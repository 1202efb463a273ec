/*
 * Draws the universe as a grid of square cells and lets clicks toggle them. Paint draws the grid
 * lines, counts the visible columns and rows, and fetches the live cells within them; clicks and
 * DisplayCells reuse those counts. Every fill goes through ShowCell, which records what is drawn
 * so a cell is filled only when its shown state changes.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GameOfLife.Windows
{
    public partial class ucGrid : UserControl
    {
        public ucGrid()
        {
            InitializeComponent();
            CellSizeInPixels = 10;
            this.BackColor = backgroundColour;
            gridLinePen = new Pen(gridLineColour);
            deadCellBrush = new SolidBrush(backgroundColour);
            liveCellBrush = new SolidBrush(Color.Black);
        }

        private List<Location> activeCells;
        //For performance and flicker imporvements this will only contain cells that have been toggled or have been subject to a new round
        private Dictionary<long, bool> cellsCurrentlyBeingDisplayed = new Dictionary<long, bool>(1000);
        private Color backgroundColour = Color.FromArgb(240,240,240);
        private Color gridLineColour = Color.FromArgb(192, 192, 192);
        private Pen gridLinePen = null;
        private SolidBrush deadCellBrush = null;
        private SolidBrush liveCellBrush = null;
        private UniverseViewer UniverseViewer;
        private int NumberOfCellsAcross = 0;
        private int NumberOfCellsDown = 0;

        public int CellSizeInPixels { get; set; }

        internal void SetViewer(UniverseViewer universeViewer)
        {
            this.UniverseViewer = universeViewer;
        }

        private void ucGrid_Paint(object sender, PaintEventArgs e)
        {
            Graphics gfx = e.Graphics;

            NumberOfCellsDown = 0;
            // Grid lines start at pixel 1 and repeat every CellSizeInPixels, and each line counts
            // one row. A 357-pixel-high control at size 10 gets 36 rows.
            for (int y = 1; y <= this.Height; y += CellSizeInPixels)
            {
                NumberOfCellsDown++;
                gfx.DrawLine(gridLinePen, 1, y, this.Width, y);
            }

            NumberOfCellsAcross = 0;
            for (int x = 1; x < this.Width; x += CellSizeInPixels)
            {
                NumberOfCellsAcross++;
                gfx.DrawLine(gridLinePen, x, 1, x, this.Height);
            }

            // Emptied so every active cell counts as undrawn, and ShowCell fills it again during
            // this paint.
            cellsCurrentlyBeingDisplayed = new Dictionary<long, bool>(1000);

            if (this.UniverseViewer != null)
            {
                activeCells = this.UniverseViewer.GetActiveCells(NumberOfCellsAcross, NumberOfCellsDown);
                DisplayActiveCells(gfx);
            }
        }

        private void DisplayActiveCells(Graphics gfx)
        {
            if (this.UniverseViewer != null)
            {
                foreach (var cell in activeCells)
                {
                    ShowCell(cell.X, cell.Y, gfx, true);
                }
            }
        }

        private void ShowCell(long x, long y, Graphics g, bool newState)
        {
            SolidBrush brush = null;
            if (newState)
                brush = liveCellBrush;
            else
                brush = deadCellBrush;

            // Packs both coordinates into one key, with x shifted into the high 32 bits and y
            // added below it.
            long hash = (x << 32) + y;

            bool isCurrentlyDisplayed = false;
            if (cellsCurrentlyBeingDisplayed.ContainsKey(hash))
                isCurrentlyDisplayed = true;

            // Fills only when the wanted state differs from what the dictionary says is drawn,
            // which also keeps the Add below from meeting a duplicate key.
            if (!(isCurrentlyDisplayed == newState))
            {
                // Cell numbers start at 1: at size 10, cell x 3 fills from pixel 22 for 9 pixels,
                // inside the grid lines at 21 and 31.
                g.FillRectangle(brush, (x - 1) * CellSizeInPixels + 2, (y - 1) * CellSizeInPixels + 2, CellSizeInPixels - 1, CellSizeInPixels - 1);

                if (newState)
                {
                    cellsCurrentlyBeingDisplayed.Add(hash, true);
                }
                else
                    cellsCurrentlyBeingDisplayed.Remove(hash);
            }
        }

        private void ucGrid_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.UniverseViewer != null)
            {
                // Inverse of the fill position: a click at pixel 25 with size 10 gives 25 / 10 + 1
                // = 3.
                int x = e.X / CellSizeInPixels + 1;
                int y = e.Y / CellSizeInPixels + 1;

                //Update universe and redraw cell
                var newState = this.UniverseViewer.ToggleCellState(x, y);
                // Draws straight onto the control instead of waiting for Paint, so only the
                // clicked cell changes on screen.
                Graphics gfx = this.CreateGraphics();
                ShowCell(x, y, gfx, newState);
                gfx.Dispose();

                //Regenerate active list
                activeCells = this.UniverseViewer.GetActiveCells(NumberOfCellsAcross, NumberOfCellsDown);
            }
        }

        internal void DisplayCells()
        {
            Graphics gfx = this.CreateGraphics();

            //find out which cells died
            var copyOfActiveCells = activeCells;
            // The previous list comes from the last paint, click or call. The new one is fetched
            // with the same column and row counts.
            activeCells = this.UniverseViewer.GetActiveCells(NumberOfCellsAcross, NumberOfCellsDown);

            foreach (var location in copyOfActiveCells)
            {
                // A previous location missing from the new list is erased by filling it with the
                // background brush.
                if ((activeCells.FindAll(m => m.X == location.X && m.Y == location.Y).Count) == 0)
                {
                    ShowCell(location.X, location.Y, gfx, false);
                }
            }

            //display newly alive 
            DisplayActiveCells(gfx);
            gfx.Dispose();
        }
    }
}
