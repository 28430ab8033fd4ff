/*
 * Drives TeamSettingsForm over the shared match, reset to hold one player per team. Expects Load
 * to fill the team names and grids, with shirt cells locked. Typing a shirt is expected to add a
 * player and typing a name to rename it. Closing is expected to write the team names back.
 * Deleting a row is expected to be refused for a player with statistics or one in a lineup. The
 * form is shown in the constructor and disposed through IDisposable after each test.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BRIRETO.Tests
{
    public class TeamSettingsFormTests : IDisposable
    {
        private VolleyMatch match = VolleyMatch.Instance;
        /// <summary>
        /// Field initializers run before the constructor body, so the rosters are cleared first.
        /// The constructor then adds a player to each team before Show raises Load.
        /// </summary>
        private Set set = TestMatch.NewSet();
        private TeamSettingsForm form = new TeamSettingsForm();

        public TeamSettingsFormTests()
        {
            match.HomeTeam.Players.Add(new Player("7", "Ana"));
            match.AwayTeam.Players.Add(new Player("4", "Bia"));
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches nested controls too. Single throws unless exactly one control has the name.
            return (T)form.Controls.Find(name, true).Single();
        }

        private Team TeamOf(string gridName)
        {
            // The first grid shows the home team, the second the away team.
            return gridName == "dataGridViewTeam1" ? match.HomeTeam : match.AwayTeam;
        }

        /// <summary>
        /// Types the text into a cell and commits it, as a user's typing does.
        /// </summary>
        private static void Type(DataGridView grid, int row, int column, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            // The editing control exists only between BeginEdit and EndEdit. The value is
            // committed through the grid's own editing path instead of being set on the cell
            // directly.
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        [Fact]
        public void LoadFillsTheNamesAndGridsAndLocksTheShirts()
        {
            Assert.Equal("Home", Find<TextBox>("textBoxTeam1").Text);
            Assert.Equal("Away", Find<TextBox>("textBoxTeam2").Text);
            DataGridViewRow home = Find<DataGridView>("dataGridViewTeam1").Rows[0];
            DataGridViewRow away = Find<DataGridView>("dataGridViewTeam2").Rows[0];
            Assert.Equal(new object[] { "7", "Ana" }, home.Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            Assert.Equal(new object[] { "4", "Bia" }, away.Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            Assert.True(home.Cells[0].ReadOnly);
            Assert.True(away.Cells[0].ReadOnly);
        }

        [Theory]
        [InlineData("dataGridViewTeam1")]
        [InlineData("dataGridViewTeam2")]
        public void ATypedShirtAddsAPlayerAndATypedNameRenamesIt(string gridName)
        {
            DataGridView grid = Find<DataGridView>(gridName);
            Players players = TeamOf(gridName).Players;

            // Row 0 holds the loaded player, so row 1 is the grid's empty row for a new entry.
            Type(grid, 1, 0, "9");
            Assert.NotNull(players["9"]);
            Assert.True(grid.Rows[1].Cells[0].ReadOnly);
            Type(grid, 1, 1, "Cris");
            Assert.Equal("Cris", players["9"].Name);

            // A duplicate shirt's row has no player behind it, so its name renames nobody.
            Type(grid, 2, 0, players[0].Shirt);
            Type(grid, 2, 1, "Dup");
            Assert.NotEqual("Dup", players[0].Name);
            // Clearing the duplicate shirt adds no player. The cell stays editable because its row
            // still has no player behind it.
            Type(grid, 2, 0, "");
            Assert.Equal(2, players.Count);
            Assert.False(grid.Rows[2].Cells[0].ReadOnly);
        }

        [Fact]
        public void ClosingWritesTheTeamNamesBack()
        {
            Find<TextBox>("textBoxTeam1").Text = "Lions";
            Find<TextBox>("textBoxTeam2").Text = "Tigers";
            // The form is closed here and disposed again in Dispose.
            form.Close();
            Assert.Equal("Lions", match.HomeTeam.Name);
            Assert.Equal("Tigers", match.AwayTeam.Name);
        }

        /// <summary>
        /// Raises UserDeletingRow through the grid for the row, closing any message box it shows,
        /// and tells whether the deletion was cancelled.
        /// </summary>
        private bool Delete(DataGridView grid, int row)
        {
            DataGridViewRowCancelEventArgs args = new DataGridViewRowCancelEventArgs(grid.Rows[row]);
            // A Windows Forms timer ticks only while this thread pumps messages, as a modal loop
            // opened by the handler does. Each tick, every 100 ms, closes every open form except
            // the one under test.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += (sender, e) =>
            {
                // ToList copies the open forms, so closing them does not change the collection
                // being enumerated.
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                {
                    open.Close();
                }
            };
            timer.Start();
            // OnUserDeletingRow is protected, so reflection raises UserDeletingRow without a real
            // key press.
            typeof(DataGridView).GetMethod("OnUserDeletingRow", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { args });
            timer.Dispose();
            // Cancel set to true means the form refused the deletion.
            return args.Cancel;
        }

        [Theory]
        [InlineData("dataGridViewTeam1")]
        [InlineData("dataGridViewTeam2")]
        public void OnlyAPlayerWithNoStatisticsAndInNoLineupIsDeleted(string gridName)
        {
            DataGridView grid = Find<DataGridView>(gridName);
            Players players = TeamOf(gridName).Players;
            Type(grid, 1, 0, "10");
            Type(grid, 2, 0, "11");
            Player scorer = players[0];
            Player inLineup = players["10"];
            Player free = players["11"];
            scorer.Stats[1] = new PlayerStatistics();
            Lineup lineup = TeamOf(gridName) == match.HomeTeam ? set.Lineups.HomeTeam : set.Lineups.AwayTeam;
            lineup.Add(inLineup, 1);

            // Row 0 holds the scorer, whose set-1 statistics entry blocks deletion. Row 1 holds
            // the player placed in the lineup.
            Assert.True(Delete(grid, 0));
            Assert.True(Delete(grid, 1));
            // The row of a duplicate shirt goes without taking the player who has that shirt.
            Type(grid, 3, 0, "11");
            // Row 3 repeats shirt "11" with no player behind it, so it is deleted without touching
            // the player in row 2.
            Assert.False(Delete(grid, 3));
            Assert.Contains(free, players);
            Assert.False(Delete(grid, 2));
            // Only the free player is gone, and the other two keep their order.
            Assert.Equal(new[] { scorer, inLineup }, players);
        }
    }
}
