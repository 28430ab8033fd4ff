namespace BRIRETO
{
    /// <summary>
    /// Points one player scored in one set, stored per set number in the player's stats.
    /// </summary>
    public class PlayerStatistics
    {
        public int ServePoints { get; set; }
        public int AttackPoints { get; set; }
        public int DefensePoints { get; set; }

        /// <summary>
        /// Adds one point to the current count of serve points.
        /// </summary>
        public void AddServePoint()
        {
            ServePoints++;
        }
        /// <summary>
        /// Removes one point to the current count of serve points.
        /// If the count is already Zero the count isn't changed.
        /// </summary>
        public void RemoveServePoint()
        {
            // Guarded so that an undo never drives a count below zero.
            if (ServePoints > 0)
                ServePoints--;
        }

        /// <summary>
        /// Adds one point to the current count of attack points.
        /// </summary>
        public void AddAttackPoint()
        {
            AttackPoints++;
        }
        /// <summary>
        /// Removes one point to the current count of attack points.
        /// If the count is already Zero the count isn't changed.
        /// </summary>
        public void RemoveAttackPoint()
        {
            if (AttackPoints > 0)
                AttackPoints--;
        }

        /// <summary>
        /// Adds one point to the current count of defense points.
        /// </summary>
        public void AddDefensePoint()
        {
            DefensePoints++;
        }
        /// <summary>
        /// Removes one point to the current count of defense points.
        /// If the count is already Zero the count isn't changed.
        /// </summary>
        public void RemoveDefensePoint()
        {
            if (DefensePoints > 0)
                DefensePoints--;
        }
    }
}
