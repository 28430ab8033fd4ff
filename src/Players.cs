using System.Collections.Generic;

namespace BRIRETO
{
    /// <summary>
    /// The roster of a team.
    /// </summary>
    public class Players : List<Player>
    {
        /// <summary>
        /// The player with the given shirt, or null when the team has none.
        /// </summary>
        public Player this[string shirt]
        {
            get { return this.Find(p => p.Shirt == shirt); }
        }
    }
}
