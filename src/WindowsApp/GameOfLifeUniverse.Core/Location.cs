/*
 * Holds two long coordinates that only the constructor sets, printed as "(x, y)", for example
 * "(-2, 5)".
 */
using System;

namespace GameOfLife
{
    public class Location
    {
        public long X { get; private set; }
        public long Y { get; private set; }
        public Location(long x, long y)
        {
            this.X = x;
            this.Y = y;
        }
        public override string ToString()
        {
            return String.Format("({0}, {1})", this.X, this.Y);
        }
    }
}
