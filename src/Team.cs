namespace BRIRETO
{
    /// <summary>
    /// A team with its players.
    /// </summary>
    public class Team
    {
        /// <summary>
        /// Starts as null, so Name is null until it is set.
        /// </summary>
        private string name;
        /// <summary>
        /// Created with the team and never replaced, since Players has no setter.
        /// </summary>
        private Players players = new Players();

        public Players Players
        {
            get { return players; }
        }
        /// <summary>
        /// Name of the team.
        /// <br />
        /// Name des Teams.
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public Team()
        {
        }
    }
}
