using System.Collections.Generic;

namespace BRIRETO
{
    /// <summary>
    /// The sets of a match in the order they are played.
    /// </summary>
    public class Sets : List<Set>
    {
        /// <summary>
        /// The set being played: the last one added, or null before the first.
        /// </summary>
        public Set CurrentSet
        {
            get
            {
                if (this.Count == 0)
                {
                    return null;
                }
                return this[this.Count - 1];
            }
        }
    }
}
