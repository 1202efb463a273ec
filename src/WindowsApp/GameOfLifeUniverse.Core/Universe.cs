/*
 * Stores only the live cells of an unbounded grid, keyed by a long packed from X and Y, so any
 * absent key means a dead cell. AddCell inserts or removes entries, while GetCell and FastGetCell
 * answer misses with fresh dead Cell objects. GetNeighbours builds on that lookup to return the
 * eight surrounding cells. NextGeneration reads an existing Universe through GetAllActiveCells and
 * GetNeighbours and builds a separate new Universe by the survive-on-2-or-3, born-on-3 rules,
 * leaving the input unchanged. GetBoundsForActiveCells reports the rectangle enclosing the live
 * cells.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GameOfLife
{
    public class Universe
    {
        /// <summary>
        /// Only live cells are kept here; 10000 is an initial capacity, and the dictionary can grow
        /// past it.
        /// </summary>
        private Dictionary<long, Cell> aliveCells = new Dictionary<long, Cell>(10000);
        /// <summary>
        /// A live cell is inserted only when its key is absent, so an existing entry at that
        /// position is kept; a dead cell deletes any entry there.
        /// </summary>
        public void AddCell(Cell cell)
        {
            long key = GetHash(cell.Location.X, cell.Location.Y);
            if (cell.Alive)
            {
                if (!aliveCells.ContainsKey(key))
                {
                    aliveCells.Add(key, cell);
                }
            }
            else
            {
                //If Cell is not active, remove it from the alive cells
                if (aliveCells.ContainsKey(key))
                {
                    aliveCells.Remove(key);
                }
            }
        }
        public List<Cell> GetAllActiveCells()
        {
            return aliveCells.Values.ToList();
        }
        /// <summary>
        /// Returns exactly eight cells in row order from top-left to bottom-right; positions with
        /// no live entry come back as new dead cells, never null.
        /// </summary>
        public List<Cell> GetNeighbours(Cell parentCell)
        {
            List<Cell> neigbours = new List<Cell>();
            long parentCellX = parentCell.Location.X;
            long parentCellY = parentCell.Location.Y;
            neigbours.Add(this.FastGetCell(parentCellX - 1, parentCellY - 1));
            neigbours.Add(this.FastGetCell(parentCellX, parentCellY - 1));
            neigbours.Add(this.FastGetCell(parentCellX + 1, parentCellY - 1));
            neigbours.Add(this.FastGetCell(parentCellX - 1, parentCellY));
            neigbours.Add(this.FastGetCell(parentCellX + 1, parentCellY));
            neigbours.Add(this.FastGetCell(parentCellX - 1, parentCellY + 1));
            neigbours.Add(this.FastGetCell(parentCellX, parentCellY + 1));
            neigbours.Add(this.FastGetCell(parentCellX + 1, parentCellY + 1));
            return neigbours;
        }
        /// <summary>
        /// Shifts X into the upper 32 bits and adds Y, e.g. X=1, Y=2 gives 4294967296 + 2 =
        /// 4294967298.
        /// </summary>
        private static long GetHash(long X, long Y)
        {
            return (X << 32) + Y;
        }
        /// <summary>
        /// Same lookup as GetCell but takes raw coordinates, so a Location is only built on a miss.
        /// </summary>
        private Cell FastGetCell(long X, long Y)
        {
            long key = GetHash(X, Y);
            if (aliveCells.ContainsKey(key))
            {
                return aliveCells[key];
            }
            else
            {
                return new Cell(new Location(X, Y), false);
            }
        }
        public Cell GetCell(Location location)
        {
            long key = GetHash(location.X, location.Y);
            if (aliveCells.ContainsKey(key))
            {
                return aliveCells[key];
            }
            else
            {
                return new Cell(location, false);
            }
        }
        /// <summary>
        /// Only live cells and their neighbours can be alive next time, so only those are examined;
        /// keys deduplicate them because adjacent live cells share neighbours.
        /// </summary>
        public static Universe NextGeneration(Universe currentBoard)
        {
            //Get all relevant cells for processing
            Dictionary<long, Cell> activityLimit = new Dictionary<long, Cell>();
            foreach (Cell currentLiveCell in currentBoard.GetAllActiveCells())
            {
                long key = GetHash(currentLiveCell.Location.X, currentLiveCell.Location.Y);
                if (!activityLimit.ContainsKey(key))
                {
                    activityLimit.Add(key, currentLiveCell);
                }

                //Neighbours of live cells can come alive
                foreach (Cell currentNeighbour in currentBoard.GetNeighbours(currentLiveCell))
                {
                    key = GetHash(currentNeighbour.Location.X, currentNeighbour.Location.Y);

                    if (!activityLimit.ContainsKey(key))
                    {
                        activityLimit.Add(key, currentNeighbour);
                    }
                }
            }

            // Create new board
            Universe nextGenerationCells = new Universe();

            // Work on cells that are in the limit
            foreach (Cell currentCell in activityLimit.Values)
            {
                // Neighbours are counted on currentBoard, never on the board being built, so the
                // order of processing does not change any result.
                int cellNeigbourCount = 0;
                foreach (Cell currentNeighbour in currentBoard.GetNeighbours(currentCell))
                {
                    if (currentNeighbour.Alive)
                        cellNeigbourCount++;
                }

                // if a cell is alive and has 2 or 3 live neighbours it survives into the next generation
                if (currentCell.Alive && (cellNeigbourCount == 2 || cellNeigbourCount == 3))
                    nextGenerationCells.AddCell(currentCell);
                // if a cell is dead and has 3 live neigbours it comes alive in next geneneration
                if (!currentCell.Alive && cellNeigbourCount == 3)
                    nextGenerationCells.AddCell(new Cell(currentCell.Location, true));
            }
            // Cells matching neither rule are left out and are therefore dead in the result;
            // survivors reuse the same Cell object as the old board.
            return nextGenerationCells;
        }
        internal Bounds GetBoundsForActiveCells()
        {
            Bounds b = new Bounds();
            // Starting from the opposite extremes lets the first cell set all four values; on an
            // empty universe the minimums stay above the maximums.
            b.MinY = Int32.MaxValue;
            b.MinX = Int32.MaxValue;
            b.MaxX = Int32.MinValue;
            b.MaxY = Int32.MinValue;
            foreach (Cell cell in aliveCells.Values)
            {
                if (cell.Location.X < b.MinX)
                    b.MinX = (int)cell.Location.X;
                if (cell.Location.Y < b.MinY)
                    b.MinY = (int)cell.Location.Y;
                if (cell.Location.X > b.MaxX)
                    b.MaxX = (int)cell.Location.X;
                if (cell.Location.Y > b.MaxY)
                    b.MaxY = (int)cell.Location.Y;
            }
            return b;
        }
    }
}
