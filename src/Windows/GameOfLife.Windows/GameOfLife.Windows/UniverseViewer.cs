/*
 * Maps between universe cell coordinates and the visible grid by subtracting or adding horizontal
 * and vertical offsets. Listing active cells and toggling one both go through whichever universe
 * was last set.
 */
using System.Collections.Generic;

namespace GameOfLife.Windows
{
    public class UniverseViewer
    {
        private Universe universe;

        public int HOffset{ get; set; }
        public int VOffset { get; set; }

        public UniverseViewer(Universe universe)
        {
            this.universe = universe;
        }

        internal void SetNewUniverse(Universe newUniverise)
        {
            this.universe = newUniverise;
        }

        internal List<Location> GetActiveCells(int numberOfCellsAcross, int numberOfCellsDown)
        {
            List<Location> activeCells = new List<Location>();

            foreach (var cell in this.universe.GetAllActiveCells())
            {
                long x = cell.Location.X - HOffset;
                long y = cell.Location.Y - VOffset;

                // Keeps only cells whose offset position lies in the window. Both bounds are
                // inclusive, so a window 10 cells across keeps x from 0 to 10.
                if (x >= 0 && x <= numberOfCellsAcross && y >= 0 && y <= numberOfCellsDown)
                {
                    activeCells.Add(new Location(cell.Location.X - HOffset, cell.Location.Y - VOffset));
                }
            }

            return activeCells;
        }

        internal bool ToggleCellState(int x, int y)
        {
            // Adds the offsets back to turn a grid cell into a universe location: grid (3, 4) with
            // HOffset 5 and VOffset 0 reads universe (8, 4). A copy with the inverted state goes
            // to AddCell.
            Cell currentCell = this.universe.GetCell(new Location(x + HOffset, y + VOffset));
            Cell newCell = new Cell(currentCell.Location, !(currentCell.Alive));
            this.universe.AddCell(newCell);
            return newCell.Alive;
        }
    }
}
