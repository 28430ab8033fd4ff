using System;

namespace BRIRETO
{
    /// <summary>
    /// Carries the team that serves the next point, the score text and the number of points in
    /// the set.
    /// </summary>
    public class ScoreChangedEventArgs : EventArgs
    {
        public readonly TeamEnum? HasServe;
        public readonly string Score;
        public readonly int Count;

        public ScoreChangedEventArgs(TeamEnum? hasServe, string score, int count)
        {
            this.HasServe = hasServe;
            this.Score = score;
            this.Count = count;
        }
    }
}
