/*
 * Holds a rectangle's smallest and largest X and Y as settable integers.
 */
namespace GameOfLife
{
    public class Bounds
    {
        public int MinX { get; set; }
        public int MinY { get; set; }
        public int MaxX { get; set; }
        public int MaxY { get; set; }
    }
}
