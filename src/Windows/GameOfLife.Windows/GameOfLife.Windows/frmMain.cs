/*
 * Keeps the current universe and a viewer over it, and hands the viewer to the grid. The button
 * swaps in the next generation, passes it to the viewer and redraws. The offset boxes move the
 * viewer's window before the grid repaints.
 */
using System;
using System.Windows.Forms;

namespace GameOfLife.Windows
{
    public partial class frmMain : Form
    {
        private Universe universe;
        private UniverseViewer universeViewer;

        public frmMain()
        {
            InitializeComponent();
            universe = new Universe();
            universeViewer = new UniverseViewer(universe);
            grid.SetViewer(universeViewer);
        }

        private void btnNextGeneration_Click(object sender, EventArgs e)
        {
            universe = Universe.NextGeneration(universe);
            universeViewer.SetNewUniverse(universe);
            grid.DisplayCells();
        }

        private void nudOffset_ValueChanged(object sender, EventArgs e)
        {
            universeViewer.HOffset = (int)nudHOffset.Value;
            universeViewer.VOffset = (int)nudVOffset.Value;
            grid.Invalidate();
        }
    }
}
