/*
 * Checks Lineup through the home lineup of a freshly reset set 1. Add, Remove and Clear are
 * expected to raise PlayerAdded and PlayerRemoved with the position and player involved. Rotate is
 * expected to move each player one position down and raise PlayersRotated once. Positions outside
 * 1-6, null players and players not in the lineup are expected to throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

// VolleyMatch.Instance and Log.Instance are shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BRIRETO.Tests
{
    public class LineupTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this initializer resets the shared match
        /// and gives every test an empty lineup of its own.
        /// </summary>
        private Lineup lineup = TestMatch.NewSet().Lineups.HomeTeam;

        [Fact]
        public void AddRemoveAndClearRaiseTheirEvents()
        {
            List<LineupEventArgs> added = new List<LineupEventArgs>();
            List<LineupEventArgs> removed = new List<LineupEventArgs>();
            lineup.PlayerAdded += (sender, e) => added.Add(e);
            lineup.PlayerRemoved += (sender, e) => removed.Add(e);
            Player ana = new Player("7", "Ana");
            Player bia = new Player("9", "Bia");
            Player cris = new Player("4", "Cris");

            lineup.Add(ana, 1);
            lineup.Add(bia, 2);
            lineup.Add(cris, 6);
            // Events arrive in the order of the Add calls, one per call.
            Assert.Equal(new[] { 1, 2, 6 }, added.Select(e => e.Position));
            Assert.Same(cris, added[2].Player);
            Assert.Equal(6, lineup.PositionOfPlayer(cris));

            lineup.Remove(2);
            // Position 2 is already empty here, so only two removals are expected at the next
            // assertion: 2, then 1 for shirt "7".
            lineup.Remove(2);
            lineup.Remove("7");
            Assert.Equal(new[] { 2, 1 }, removed.Select(e => e.Position));
            Assert.Equal(new[] { bia, ana }, removed.Select(e => e.Player));
            Assert.False(lineup.Exists(ana));

            lineup.Clear();
            // Cris at 6 is the only player left, so Clear's last removal comes from position 6.
            Assert.Equal(6, removed.Last().Position);
            // Enumerating a lineup gives all six positions, with null where a position is empty.
            Assert.All(lineup.Cast<Player>(), Assert.Null);
            Assert.Equal(6, lineup.Cast<Player>().Count());
        }

        [Fact]
        public void RotateMovesEveryPlayerOnePositionDown()
        {
            string[] names = { "A", "B", "C", "D", "E", "F" };
            for (int pos = 1; pos <= 6; pos++)
            {
                lineup.Add(new Player(pos.ToString(), names[pos - 1]), pos);
            }
            int rotations = 0;
            lineup.PlayersRotated += (sender, e) => rotations++;

            lineup.Rotate();

            // Enumeration runs from position 1 to 6: B moves from 2 to 1, and A wraps from 1 to 6.
            Assert.Equal(new[] { "B", "C", "D", "E", "F", "A" }, lineup.Cast<Player>().Select(p => p.Name));
            Assert.Equal(1, rotations);
            Assert.True(lineup.IsFull);
        }

        [Fact]
        public void PositionsOutsideOneToSixNullAndAbsentPlayersThrow()
        {
            Player ana = new Player("7", "Ana");
            Assert.Throws<ArgumentOutOfRangeException>(() => lineup.Add(ana, 7));
            // A null player fails with the same exception type as a bad position.
            Assert.Throws<ArgumentOutOfRangeException>(() => lineup.Add(null, 1));
            Assert.Throws<ArgumentOutOfRangeException>(() => lineup.Remove(0));
            Assert.Throws<ArgumentOutOfRangeException>(() => lineup[0]);
            Assert.Throws<InvalidOperationException>(() => lineup.PositionOfPlayer(ana));
        }
    }
}
