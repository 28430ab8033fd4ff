/*
 * Holds a team's six on-court slots, addressed by positions 1 to 6 that map to array indexes 0 to
 * 5. Add, both Remove overloads and Rotate change the slots and then raise PlayerAdded,
 * PlayerRemoved or PlayersRotated, so listeners can react after each change. Clear goes through
 * Remove, so it raises one PlayerRemoved for each occupied slot. The indexer, PositionOfPlayer,
 * Exists and IsFull only read the array.
 */
using System;
using System.Collections;

namespace BRIRETO
{
    public class LineupEventArgs : EventArgs
    {
        public readonly int Position;
        public readonly Player Player;

        public LineupEventArgs(int pos, Player player)
        {
            this.Position = pos;
            this.Player = player;
        }
    }

    public class Lineup : IEnumerable
    {
        /// <summary>
        /// Slot i holds the player at position i+1, and null means the position is empty.
        /// </summary>
        Player[] lineup = new Player[6];
        /// <summary>
        /// These are public delegate fields that stay null until a handler is attached, which is
        /// why each On* method tests for null before invoking.
        /// </summary>
        public EventHandler<LineupEventArgs> PlayerAdded;
        public EventHandler<LineupEventArgs> PlayerRemoved;
        public EventHandler PlayersRotated;
        


        public Lineup()
        {
            for (int i=0;i<6;i++)
            {
                this.lineup[i] = null;
            }
        }
        protected virtual void OnPlayerAdded(LineupEventArgs e)
        {
            if (PlayerAdded != null)
            {
                PlayerAdded(this, e);
            }
        }

        protected virtual void OnPlayerRemoved(LineupEventArgs e)
        {
            if (PlayerRemoved != null)
            {
                PlayerRemoved(this, e);
            }
        }

        protected virtual void OnPlayersRotated(EventArgs e)
        {
            if (PlayersRotated != null)
            {
                PlayersRotated(this, e);
            }
        }


        /// <summary>
        /// Gives read-only, 1-based access. It returns null for an empty position and throws for
        /// any position outside 1-6.
        /// </summary>
        public Player this[int pos]
        {
            get
            {
                if (pos < 1 || pos > 6)
                {
                    throw new ArgumentOutOfRangeException("pos must be between 1-6");
                }
                return this.lineup[(pos - 1)];
            }
        }

        /// <summary>
        /// Returns the 1-based position of the first slot that compares equal to p with ==, or
        /// throws InvalidOperationException when no slot matches.
        /// </summary>
        public int PositionOfPlayer(Player p)
        {
            for (int i = 0; i < 6; i++)
            {
                if (this.lineup[i] == p)
                {
                    return i + 1;
                }
            }
            throw new InvalidOperationException("Player not in lineup");
        }

        /// <summary>
        /// Clear the entire lineup
        /// </summary>
        public void Clear()
        {
            // Counts 1 to 6 because Remove takes positions, not array indexes. Empty slots raise
            // no event.
            for (int i = 1; i < 7; i++)
            {
                this.Remove(i);
            }
        }

        /// <summary>
        /// Add a player to the lineup
        /// </summary>
        public void Add(Player player, int pos)
        {
            // A null player is rejected with the same ArgumentOutOfRangeException as a bad
            // position.
            if (pos < 1 || pos > 6 || player == null)
            {
                throw new ArgumentOutOfRangeException("pos must be between 1-6");
            }
            // Overwrites any player already in the slot. Only PlayerAdded is raised; no
            // PlayerRemoved is raised for the player it replaces.
            this.lineup[pos - 1] = player;
            this.OnPlayerAdded(new LineupEventArgs(pos, player));
        }

        /// <summary>
        /// Remove the player at the given position
        /// </summary>
        public void Remove(int pos)
        {
            if (pos < 1 || pos > 6)
            {
                throw new ArgumentOutOfRangeException("pos must be between 1-6");
            }
            // Removing from an empty position does nothing and raises no event.
            if (this.lineup[pos - 1] != null)
            {
                Player p = this.lineup[pos - 1];
                this.lineup[pos - 1] = null;
                this.OnPlayerRemoved(new LineupEventArgs(pos, p));
            }
        }

        /// <summary>
        /// Remove a player given his shirt
        /// </summary>
        public void Remove(string shirt)
        {
            // Does not stop at the first match. Every slot whose player has this shirt is cleared,
            // and each raises its own PlayerRemoved with the 1-based position.
            for (int i = 0; i < 6; i++)
            {
                if (this.lineup[i] != null && this.lineup[i].Shirt == shirt)
                {
                    Player p = this.lineup[i];
                    this.lineup[i] = null;
                    this.OnPlayerRemoved(new LineupEventArgs(i + 1, p));
                }
            }
        }

        /// <summary>
        /// Rotate the teams players
        /// </summary>
        public void Rotate()
        {
            // Moves every player down one position, with position 1 wrapping to 6. Two temporaries
            // keep each slot from being overwritten before it is copied. Example: slots
            // A,B,C,D,E,F become B,C,D,E,F,A.
            Player temp = this.lineup[5];
            this.lineup[5] = this.lineup[0];

            Player temp2 = this.lineup[4];
            this.lineup[4] = temp;
            temp = this.lineup[3];
            
            this.lineup[3] = temp2;

            temp2 = this.lineup[2];
            this.lineup[2] = temp;
            temp = this.lineup[1];
            
            this.lineup[1] = temp2;

            this.lineup[0] = temp;
            // Raises a single PlayersRotated and no per-player add or remove events.
            this.OnPlayersRotated(System.EventArgs.Empty);
        }

        public bool Exists(Player p)
        {
            for (int i = 0; i < 6; i++)
            {
                if (this.lineup[i] == p)
                {
                    return true;
                }
            }
            return false;
        }

        public bool Exists(int pos)
        {
            // Unlike the indexer, this has no range check, so a pos outside 1-6 surfaces as the
            // array's IndexOutOfRangeException.
            if (this.lineup[pos - 1] != null)
            {
                return true;
            }
            return false;
        }

        public bool IsFull
        {
            get
            {
                // Returns false as soon as any position is empty, and true only when all six hold
                // a player.
                for (int i = 0; i < 6; i++)
                {
                    if (this.lineup[i] == null)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Iterator over the lineup players
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return new LineupEnum(this.lineup);
        }
    }
}
