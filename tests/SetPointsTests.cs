/*
 * Scores set 1 with H1-H6 and A1-A6 at positions 1-6 of the two lineups. Checks the score text,
 * rotations on side-outs, per-set statistics, log lines and ScoreChanged arguments, and expects
 * Undo to take each of these back. NewSetPoints records every ScoreChanged argument in changes,
 * and the assertions compare against that list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace BRIRETO.Tests
{
    public class SetPointsTests
    {
        private Set set = TestMatch.NewSet();
        private Player[] home = new Player[6];
        private Player[] away = new Player[6];
        private List<ScoreChangedEventArgs> changes = new List<ScoreChangedEventArgs>();

        public SetPointsTests()
        {
            for (int pos = 1; pos <= 6; pos++)
            {
                // Each shirt is the player's position, which gives the "(1)" and "(4)" in the
                // expected log lines.
                home[pos - 1] = new Player(pos.ToString(), "H" + pos);
                away[pos - 1] = new Player(pos.ToString(), "A" + pos);
                set.Lineups.HomeTeam.Add(home[pos - 1], pos);
                set.Lineups.AwayTeam.Add(away[pos - 1], pos);
            }
        }

        /// <summary>
        /// Every SetPoints a test builds goes through here, so each ScoreChanged argument ends up
        /// in changes in the order it was raised.
        /// </summary>
        private SetPoints NewSetPoints(TeamEnum startsServing)
        {
            SetPoints points = new SetPoints(startsServing);
            points.ScoreChanged += (sender, e) => changes.Add(e);
            return points;
        }

        [Fact]
        public void AddScoresRotatesOnSideOutCountsStatisticsAndLogs()
        {
            SetPoints points = NewSetPoints(TeamEnum.TEAM_AWAY);
            StringWriter log = new StringWriter();
            TextWriter console = Console.Out;
            // Log writes to Console, so redirecting the console captures the log. The finally
            // block puts the console back even when an Add throws.
            Console.SetOut(log);
            try
            {
                // Home wins the away serve, away wins it back, home wins it back and holds it.
                points.Add(new SetPoint(TeamEnum.TEAM_HOME, home[0], PointType.POINT_ATTACK));
                points.Add(new SetPoint(TeamEnum.TEAM_AWAY, away[3], PointType.POINT_DEFENSE));
                points.Add(new SetPoint(TeamEnum.TEAM_HOME, null, PointType.POINT_ATTACK));
                points.Add(new SetPoint(TeamEnum.TEAM_HOME, home[0], PointType.POINT_SERVE));
                // A point with no team is dropped, so the count, score and log stay at four
                // points.
                points.Add(new SetPoint(null, home[0], PointType.POINT_SERVE));
            }
            finally
            {
                Console.SetOut(console);
            }

            Assert.Equal("3 - 1", points.ToString());
            Assert.Equal(4, points.Count);
            // Trace with away serving first: point 1 is a home side-out, so home rotates and H2
            // reaches position 1. Point 2 is an away side-out, so A2 reaches position 1. Point 3
            // brings a second home rotation, putting H3 at position 1. Point 4 is home holding its
            // serve, so no one rotates.
            Assert.Same(home[2], set.Lineups.HomeTeam[1]);
            Assert.Same(away[1], set.Lineups.AwayTeam[1]);
            Assert.Equal(2, points.HomeTeamRotations);
            Assert.Equal(1, points.AwayTeamRotations);
            // Statistics are keyed by set number 1. The null-player point counts for no player.
            Assert.Equal(1, home[0].Stats[1].AttackPoints);
            Assert.Equal(1, home[0].Stats[1].ServePoints);
            Assert.Equal(1, away[3].Stats[1].DefensePoints);
            Assert.Equal(new[]
            {
                "Home's H1 (1) attacked and scored",
                "Away's A4 (4) blocked the attacker",
                "Home scored due to opponent mistake",
                "Home's H1 (1) served and scored"
            }, log.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
            // HasServe is the winner of each point, the team that serves next.
            Assert.Equal(new TeamEnum?[] { TeamEnum.TEAM_HOME, TeamEnum.TEAM_AWAY, TeamEnum.TEAM_HOME, TeamEnum.TEAM_HOME }, changes.Select(e => e.HasServe));
            Assert.Equal(new[] { 1, 2, 3, 4 }, changes.Select(e => e.Count));
            Assert.Equal("3 - 1", changes.Last().Score);
        }

        [Fact]
        public void UndoTakesBackScoreRotationAndStatisticAndTellsWhoServes()
        {
            SetPoints points = NewSetPoints(TeamEnum.TEAM_AWAY);
            // With no points, Undo does nothing and returns false.
            Assert.False(points.Undo());
            points.Add(new SetPoint(TeamEnum.TEAM_HOME, home[0], PointType.POINT_ATTACK));
            points.Add(new SetPoint(TeamEnum.TEAM_AWAY, away[0], PointType.POINT_SERVE));
            points.Add(new SetPoint(TeamEnum.TEAM_AWAY, null, PointType.POINT_ATTACK));
            // Clearing drops the Add events, so only the Undo events are compared below.
            changes.Clear();

            // Away held the serve for its last point, so that undo turns no lineup back.
            Assert.True(points.Undo());
            // A2 reached position 1 on point 2, an away side-out, and stays there.
            Assert.Same(away[1], set.Lineups.AwayTeam[1]);
            Assert.Equal(1, points.AwayTeamRotations);
            Assert.True(points.Undo());
            Assert.Equal("1 - 0", points.ToString());
            // Undo leaves a set-1 entry at zero rather than removing it, or this lookup would
            // throw.
            Assert.Equal(0, away[0].Stats[1].ServePoints);
            Assert.True(points.Undo());
            Assert.Equal("0 - 0", points.ToString());
            Assert.Equal(0, home[0].Stats[1].AttackPoints);
            Assert.False(points.Undo());

            // After each Undo, the team to serve is the winner of the last point still standing.
            // Once no point remains, it is away, the team that started serving.
            Assert.Equal(new TeamEnum?[] { TeamEnum.TEAM_AWAY, TeamEnum.TEAM_HOME, TeamEnum.TEAM_AWAY }, changes.Select(e => e.HasServe));
            Assert.Equal(new[] { 2, 1, 0 }, changes.Select(e => e.Count));
            // The first two points were side-outs, so both lineups and counters are back at the start.
            Assert.Same(home[0], set.Lineups.HomeTeam[1]);
            Assert.Same(away[0], set.Lineups.AwayTeam[1]);
            Assert.Equal(0, points.HomeTeamRotations);
            Assert.Equal(0, points.AwayTeamRotations);
        }
    }
}
