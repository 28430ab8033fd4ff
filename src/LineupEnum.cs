/*
 * Steps through a player array as a non-generic enumerator over six lineup slots. LINEUP sets that
 * count, not the array's length. MoveNext advances the slot and Reset goes back to before the
 * first one.
 */
using System;
using System.Collections;

namespace BRIRETO
{
    class LineupEnum : System.Collections.IEnumerator
    {
        private const int LINEUP = 6;
        private Player[] _players;
        private int position = -1;

        public LineupEnum(Player[] list)
        {
            _players = list;
        }
        #region IEnumerator member

        public bool MoveNext()
        {
            position++;
            return (position < LINEUP);
        }

        public void Reset()
        {
            position = -1;
        }

        public object Current
        {
            get
            {
                try
                {
                    // Reading before the first MoveNext (position -1), or past the last slot,
                    // turns the index error into InvalidOperationException.
                    return _players[position];
                }
                catch (IndexOutOfRangeException)
                {
                    throw new InvalidOperationException();
                }
            }
        }

        #endregion
    }
}
