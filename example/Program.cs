// An example caller of the library: it does the part of the program's main window that the
// library leaves to its caller, and no more.
using System;
using System.Windows.Forms;

namespace BRIRETO
{
    /// <summary>
    /// Enters the teams in Team Settings, then scores set 1 from the command-line arguments:
    /// home, away, home:7:attack, away:4:block, home:9:serve or undo.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Argument words of the point types, at the index of their PointType value.
        /// </summary>
        private static readonly string[] pointTypes = { "attack", "block", "serve" };

        [STAThread]
        static void Main(string[] args)
        {
            VolleyMatch match = VolleyMatch.Instance;
            new TeamSettingsForm().ShowDialog();

            match.Sets.Add(new Set(1));
            Set set = match.Sets.CurrentSet;
            FillLineup(set.Lineups.HomeTeam, match.HomeTeam);
            FillLineup(set.Lineups.AwayTeam, match.AwayTeam);

            SetPoints points = new SetPoints(TeamEnum.TEAM_HOME);
            points.ScoreChanged += (sender, e) => Console.WriteLine("Score {0}, {1} serves", e.Score,
                e.HasServe == TeamEnum.TEAM_HOME ? match.HomeTeam.Name : match.AwayTeam.Name);

            foreach (string arg in args)
            {
                string[] parts = arg.Split(':');
                Team team = parts[0] == "home" ? match.HomeTeam : match.AwayTeam;
                if (arg == "undo")
                {
                    if (!points.Undo())
                    {
                        Console.WriteLine("Nothing to undo");
                    }
                }
                else if ((parts[0] != "home" && parts[0] != "away") || (parts.Length != 1
                    && (parts.Length != 3 || Array.IndexOf(pointTypes, parts[2]) < 0)))
                {
                    Console.WriteLine("Unknown argument {0}", arg);
                }
                else if (parts.Length == 3 && team.Players[parts[1]] == null)
                {
                    Console.WriteLine("{0} has no player with shirt {1}: {2} skipped", parts[0], parts[1], arg);
                }
                else
                {
                    TeamEnum winner = team == match.HomeTeam ? TeamEnum.TEAM_HOME : TeamEnum.TEAM_AWAY;
                    Player player = parts.Length == 3 ? team.Players[parts[1]] : null;
                    PointType type = parts.Length == 3 ? (PointType)Array.IndexOf(pointTypes, parts[2]) : PointType.POINT_ATTACK;
                    points.Add(new SetPoint(winner, player, type));
                }
            }

            PrintTeam(match.HomeTeam, set.Lineups.HomeTeam, points.HomeTeamRotations, set.Number);
            PrintTeam(match.AwayTeam, set.Lineups.AwayTeam, points.AwayTeamRotations, set.Number);
        }

        /// <summary>
        /// Puts the first six players of the roster, or fewer, at positions 1-6.
        /// </summary>
        private static void FillLineup(Lineup lineup, Team team)
        {
            for (int pos = 1; pos <= 6 && pos <= team.Players.Count; pos++)
            {
                lineup.Add(team.Players[pos - 1], pos);
            }
        }

        /// <summary>
        /// Prints the team's lineup, positions 1 to 6, its rotations and each player's statistics
        /// in the set.
        /// </summary>
        private static void PrintTeam(Team team, Lineup lineup, int rotations, int setNumber)
        {
            Console.WriteLine("{0}: {1} rotations", team.Name, rotations);
            for (int pos = 1; pos <= 6; pos++)
            {
                Console.WriteLine("  position {0}: {1}", pos, lineup[pos] == null ? "-" : lineup[pos].Shirt + " " + lineup[pos].Name);
            }
            foreach (Player p in team.Players)
            {
                PlayerStatistics stats = p.Stats.ContainsKey(setNumber) ? p.Stats[setNumber] : new PlayerStatistics();
                Console.WriteLine("  {0} {1}: attack {2}, block {3}, serve {4}", p.Shirt, p.Name,
                    stats.AttackPoints, stats.DefensePoints, stats.ServePoints);
            }
        }
    }
}
