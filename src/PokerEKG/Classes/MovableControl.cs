/*
 * A value type that groups two integer coordinates with a moving flag; assigning it copies all
 * three fields.
 */
using System;

namespace PokerEKG.Classes
{
    public struct MovableControl
    {
        public int X;
        public int Y;
        public Boolean Moving;
    }
}
