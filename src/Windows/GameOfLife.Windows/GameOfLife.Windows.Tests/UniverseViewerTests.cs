/*
 * Checks that UniverseViewer turns window positions into universe locations by adding HOffset and
 * VOffset, both when listing live cells and when toggling one.
 */
using Xunit;

namespace GameOfLife.Windows.Tests
{
    public class UniverseViewerTests
    {
        [Fact]
        public void GetActiveCellsShiftsByTheOffsetsAndLeavesOutCellsOutsideTheWindow()
        {
            Universe universe = new Universe();
            universe.AddCell(new Cell(new Location(12, 7), true));
            universe.AddCell(new Cell(new Location(9, 7), true));
            universe.AddCell(new Cell(new Location(12, 26), true));
            UniverseViewer viewer = new UniverseViewer(universe) { HOffset = 10, VOffset = 5 };
            // With offsets 10 and 5, (12, 7) shows at (2, 2); (9, 7) falls at x -1 and (12, 26) at
            // y 21, both outside the 20 by 20 window.
            Assert.Equal("(2, 2)", Assert.Single(viewer.GetActiveCells(20, 20)).ToString());
        }

        [Fact]
        public void ToggleCellStateTogglesTheCellAtTheShiftedPlaceAndBack()
        {
            Universe universe = new Universe();
            UniverseViewer viewer = new UniverseViewer(universe) { HOffset = -3, VOffset = 4 };
            // Window (1, 1) plus offsets -3 and 4 is location (-2, 5); the returned value is the
            // cell's new state.
            Assert.True(viewer.ToggleCellState(1, 1));
            Assert.True(universe.GetCell(new Location(-2, 5)).Alive);
            Assert.False(viewer.ToggleCellState(1, 1));
            Assert.Empty(universe.GetAllActiveCells());
        }
    }
}
