namespace BRIRETO
{
    /// <summary>
    /// The one match, shared by the dialogs and the points of its sets.
    /// </summary>
    public class VolleyMatch
    {
        private static VolleyMatch instance;
        private Team homeTeam = new Team();
        private Team awayTeam = new Team();
        private Sets sets = new Sets();

        /// <summary>
        /// The match, created on first use.
        /// </summary>
        public static VolleyMatch Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new VolleyMatch();
                }
                return instance;
            }
        }
        /// <summary>
        /// The home team.
        /// </summary>
        public Team HomeTeam
        {
            get { return homeTeam; }
        }
        /// <summary>
        /// The away team.
        /// </summary>
        public Team AwayTeam
        {
            get { return awayTeam; }
        }
        /// <summary>
        /// The sets of the match in the order they are played.
        /// </summary>
        public Sets Sets
        {
            get { return sets; }
        }

        private VolleyMatch()
        {
        }
    }
}
