/*
 * Checks the life rules of Universe on small patterns. Create builds a universe from flat x, y
 * pairs of live cells, and NextGeneration steps it forward. Live turns a universe's live cells
 * into a sorted, space-separated string, so two universes compare by content whatever order their
 * cells come out in.
 */
using System.Linq;
using Xunit;

namespace GameOfLife.Windows.Tests
{
    public class UniverseTests
    {
        private static Universe Create(params long[] coordinates)
        {
            Universe universe = new Universe();
            // Reads the array two values at a time, so (-1, 0, 0, 0, 1, 0) gives live cells at
            // (-1, 0), (0, 0) and (1, 0); the array needs an even length.
            for (int i = 0; i < coordinates.Length; i += 2)
                universe.AddCell(new Cell(new Location(coordinates[i], coordinates[i + 1]), true));
            return universe;
        }

        private static string Live(Universe universe)
        {
            return string.Join(" ", universe.GetAllActiveCells().Select(c => c.Location.ToString()).OrderBy(s => s));
        }

        [Fact]
        public void BlinkerTurnsAndTurnsBack()
        {
            // the middle survives with 2 neighbours, the ends die with 1, a dead cell with 3 is born and one with 2 is not
            Universe horizontal = Create(-1, 0, 0, 0, 1, 0);
            Universe vertical = Universe.NextGeneration(horizontal);
            Assert.Equal(Live(Create(0, -1, 0, 0, 0, 1)), Live(vertical));
            Assert.Equal(Live(horizontal), Live(Universe.NextGeneration(vertical)));
        }

        [Fact]
        public void LiveCellWithThreeNeighboursSurvives()
        {
            Universe block = Create(0, 0, 1, 0, 0, 1, 1, 1);
            Assert.Equal(Live(block), Live(Universe.NextGeneration(block)));
        }

        [Fact]
        public void LiveOrDeadCellWithFourNeighboursIsDeadNext()
        {
            Universe plus = Create(0, 0, 0, -1, -1, 0, 1, 0, 0, 1);
            // In the plus shape the centre is live with four live neighbours and dies; in the tub
            // the centre is dead with four and stays dead.
            Assert.False(Universe.NextGeneration(plus).GetCell(new Location(0, 0)).Alive);
            Universe tub = Create(0, -1, -1, 0, 1, 0, 0, 1);
            Assert.False(Universe.NextGeneration(tub).GetCell(new Location(0, 0)).Alive);
        }

        [Fact]
        public void AddingADeadCellRemovesTheLiveOne()
        {
            Universe universe = Create(2, 3);
            universe.AddCell(new Cell(new Location(2, 3), false));
            Assert.Empty(universe.GetAllActiveCells());
        }

        [Fact]
        public void GetCellOfAnEmptyPlaceGivesADeadCell()
        {
            // Location prints as "(x, y)", so this pins Cell's text as the location, then " = ",
            // then Alive.
            Assert.Equal("(4, 5) = False", new Universe().GetCell(new Location(4, 5)).ToString());
        }
    }
}
