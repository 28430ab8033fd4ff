namespace BRIRETO
{
    /// <summary>
    /// One point of a set: the team that won it, the player who scored it and how.
    /// </summary>
    public class SetPoint
    {
        private TeamEnum? team;
        private Player player;
        private PointType type;

        /// <summary>
        /// Team that won the point; a point with no team is dropped by SetPoints.Add.
        /// </summary>
        public TeamEnum? Team
        {
            get { return team; }
        }
        /// <summary>
        /// Player who scored, or null for a point from the opponent's mistake.
        /// </summary>
        public Player Player
        {
            get { return player; }
        }
        /// <summary>
        /// How the player scored.
        /// </summary>
        public PointType Type
        {
            get { return type; }
        }

        public SetPoint(TeamEnum? team, Player player, PointType type)
        {
            this.team = team;
            this.player = player;
            this.type = type;
        }
    }
}
