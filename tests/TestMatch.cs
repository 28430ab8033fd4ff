namespace BRIRETO.Tests
{
    /// <summary>
    /// Puts the shared match back to a new one with set 1 being played.
    /// </summary>
    static class TestMatch
    {
        public static Set NewSet()
        {
            VolleyMatch match = VolleyMatch.Instance;
            match.Sets.Clear();
            match.HomeTeam.Players.Clear();
            match.AwayTeam.Players.Clear();
            match.HomeTeam.Name = "Home";
            match.AwayTeam.Name = "Away";
            match.Sets.Add(new Set(1));
            return match.Sets.CurrentSet;
        }
    }
}
