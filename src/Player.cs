using System.Collections.Generic;

namespace BRIRETO
{
    /// <summary>
    /// A player of a team, found in the roster by the shirt.
    /// </summary>
    public class Player
    {
        private string shirt;
        private string name;
        /// <summary>
        /// Keyed by set number; empty until the player scores in a set.
        /// </summary>
        private Dictionary<int, PlayerStatistics> stats = new Dictionary<int, PlayerStatistics>();

        /// <summary>
        /// Shirt of the player, the key of the player in the roster.
        /// </summary>
        public string Shirt
        {
            get { return shirt; }
        }
        /// <summary>
        /// Name of the player.
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// Statistics of the player per set number.
        /// </summary>
        public Dictionary<int, PlayerStatistics> Stats
        {
            get { return stats; }
        }

        public Player(string shirt, string name)
        {
            this.shirt = shirt;
            this.name = name;
        }
    }
}
