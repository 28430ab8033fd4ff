namespace BRIRETO
{
    /// <summary>
    /// The lineups of the home and away teams in one set.
    /// </summary>
    public class Lineups
    {
        private Lineup homeTeam = new Lineup();
        private Lineup awayTeam = new Lineup();

        /// <summary>
        /// Lineup of the home team.
        /// </summary>
        public Lineup HomeTeam
        {
            get { return homeTeam; }
        }
        /// <summary>
        /// Lineup of the away team.
        /// </summary>
        public Lineup AwayTeam
        {
            get { return awayTeam; }
        }

        public Lineups()
        {
        }
    }
}
