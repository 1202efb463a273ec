/*
 * Holds a grid position and whether it is alive, both settable only in the constructor; ToString
 * prints them as "location = True/False".
 */
using System;

namespace GameOfLife
{
    public class Cell
    {
        public Location Location { get; private set; }
        public bool Alive { get; private set; }
        public Cell(Location location, bool alive)
        {
            this.Location = location;
            this.Alive = alive;
        }
        public override string ToString()
        {
            return String.Format("{0} = {1}", this.Location.ToString(), this.Alive);
        }
    }
}
