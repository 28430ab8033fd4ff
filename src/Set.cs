namespace BRIRETO
{
    /// <summary>
    /// One set of the match with the lineups of both teams.
    /// </summary>
    public class Set
    {
        private int number;
        private Lineups lineups = new Lineups();

        /// <summary>
        /// Number of the set, the key of its statistics in Player.Stats.
        /// </summary>
        public int Number
        {
            get { return number; }
        }
        /// <summary>
        /// Lineups of both teams in this set.
        /// </summary>
        public Lineups Lineups
        {
            get { return lineups; }
        }

        public Set(int number)
        {
            this.number = number;
        }
    }
}
