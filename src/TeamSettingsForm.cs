/*
 * Lets the user edit the team names and the home and away rosters of the shared VolleyMatch
 * instance. Load copies both rosters into the grids and locks each shirt cell. From then on, a
 * read-only shirt cell marks a row that has a roster player behind it. Cell edits create players
 * when a new, unused shirt is entered, or rename players that exist. UserAddedRow re-runs the
 * shirt check for a row that has just been committed, and UserDeletingRow vetoes deleting players
 * still in use. Roster edits reach the match at once, while team names are written back only when
 * the form closes.
 */
using System;
using System.Windows.Forms;

namespace BRIRETO
{
    public partial class TeamSettingsForm : Form
    {
        public TeamSettingsForm()
        {
            InitializeComponent();
        }

        private void TeamSettings_Load(object sender, System.EventArgs e)
        {
            VolleyMatch match = VolleyMatch.Instance;
            this.textBoxTeam1.Text = match.HomeTeam.Name;
            this.textBoxTeam2.Text = match.AwayTeam.Name;
            foreach (Player p in match.HomeTeam.Players)
            {
                this.dataGridViewTeam1.Rows.Add(p.Shirt, p.Name);
            }
            foreach (Player p in match.AwayTeam.Players)
            {
                this.dataGridViewTeam2.Rows.Add(p.Shirt, p.Name);
            }
            // The shirt is the key used to find a player (Players[s]), so shirts of loaded players
            // are locked and greyed. The trailing placeholder row is skipped so new players can
            // still be typed in.
            for (int i = 0; i < this.dataGridViewTeam1.Rows.Count; i++)
            {
                if (!this.dataGridViewTeam1.Rows[i].IsNewRow)
                {
                    this.dataGridViewTeam1.Rows[i].Cells[0].ReadOnly = true;
                    this.dataGridViewTeam1.Rows[i].Cells[0].Style.BackColor = System.Drawing.Color.LightGray;
                }
            }
            for (int i = 0; i < this.dataGridViewTeam2.Rows.Count; i++)
            {
                if (!this.dataGridViewTeam2.Rows[i].IsNewRow)
                {
                    this.dataGridViewTeam2.Rows[i].Cells[0].ReadOnly = true;
                    this.dataGridViewTeam2.Rows[i].Cells[0].Style.BackColor = System.Drawing.Color.LightGray;
                }
            }
        }

        private void TeamSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            VolleyMatch match = VolleyMatch.Instance;
            // Names are copied back on every close, however the form is closed. This handler never
            // cancels closing.
            match.HomeTeam.Name = this.textBoxTeam1.Text;
            match.AwayTeam.Name = this.textBoxTeam2.Text;
        }

        private void dataGridViewTeam1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the column header. The placeholder new row is ignored here until it
            // becomes a real row, which UserAddedRow handles.
            if (e.RowIndex != -1 && !this.dataGridViewTeam1.Rows[e.RowIndex].IsNewRow)
            {
                VolleyMatch match = VolleyMatch.Instance;
                //#
                if (e.ColumnIndex == 0)
                {
                    string s = Convert.ToString(this.dataGridViewTeam1.Rows[e.RowIndex].Cells[0].Value);
                    string name = Convert.ToString(this.dataGridViewTeam1.Rows[e.RowIndex].Cells[1].Value);
                    // An empty or already-used shirt adds nothing and leaves the cell editable so
                    // the user can change it. Example: if shirt 7 is already in the roster and 7
                    // is typed in a new row, no player is created and the row stays white with no
                    // player behind it.
                    if (!String.IsNullOrEmpty(s) && !match.HomeTeam.Players.Exists(pl => pl.Shirt == s))
                    {
                        // The cell is locked only after a successful add. A second call for the
                        // same row then finds the shirt taken and changes nothing.
                        match.HomeTeam.Players.Add(new Player(s, name));
                        // lock nr_home 
                        this.dataGridViewTeam1.Rows[e.RowIndex].Cells[0].ReadOnly = true;
                        this.dataGridViewTeam1.Rows[e.RowIndex].Cells[0].Style.BackColor = System.Drawing.Color.LightGray;
                    }
                }
                //Name
                else if (e.ColumnIndex == 1)
                {
                    string s = Convert.ToString(this.dataGridViewTeam1.Rows[e.RowIndex].Cells[0].Value);
                    string name = Convert.ToString(this.dataGridViewTeam1.Rows[e.RowIndex].Cells[1].Value);

                    // A name typed before any shirt is not stored here. It is picked up when the
                    // shirt is entered, because the shirt branch reads the name cell too. Only a row
                    // whose shirt is locked has a player behind it; a duplicate shirt's row has none.
                    if (!string.IsNullOrEmpty(s) && this.dataGridViewTeam1.Rows[e.RowIndex].Cells[0].ReadOnly && match.HomeTeam.Players.Exists(pl => pl.Shirt == s))
                    {
                        // The roster's string indexer finds the player by shirt.
                        match.HomeTeam.Players[s].Name = name;
                    }
                }
            }
        }

        private void dataGridViewTeam2_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1 && !this.dataGridViewTeam2.Rows[e.RowIndex].IsNewRow)
            {
                VolleyMatch match = VolleyMatch.Instance;
                //#
                if (e.ColumnIndex == 0)
                {
                    string s = Convert.ToString(this.dataGridViewTeam2.Rows[e.RowIndex].Cells[0].Value);
                    string name = Convert.ToString(this.dataGridViewTeam2.Rows[e.RowIndex].Cells[1].Value);
                    // Follows the same rule as the home grid: only a non-empty shirt not yet in
                    // the away roster creates a player and locks the cell.
                    if (!String.IsNullOrEmpty(s) && !match.AwayTeam.Players.Exists(pl => pl.Shirt == s))
                    {
                        match.AwayTeam.Players.Add(new Player(s, name));
                        // lock nr_away 
                        this.dataGridViewTeam2.Rows[e.RowIndex].Cells[0].ReadOnly = true;
                        this.dataGridViewTeam2.Rows[e.RowIndex].Cells[0].Style.BackColor = System.Drawing.Color.LightGray;
                    }
                }
                //Name
                else if (e.ColumnIndex == 1)
                {
                    string s = Convert.ToString(this.dataGridViewTeam2.Rows[e.RowIndex].Cells[0].Value);
                    string name = Convert.ToString(this.dataGridViewTeam2.Rows[e.RowIndex].Cells[1].Value);

                    // Renames only a player already in the roster, looked up by shirt, from the row
                    // whose shirt is locked.
                    if (!string.IsNullOrEmpty(s) && this.dataGridViewTeam2.Rows[e.RowIndex].Cells[0].ReadOnly && match.AwayTeam.Players.Exists(pl => pl.Shirt == s))
                    {
                        match.AwayTeam.Players[s].Name = name;
                    }
                }
            }
        }

        /// <summary>
        /// Mono raises CellValueChanged for the first cell typed into the new row while it is still
        /// the new row, so the shirt branch runs again once the row is added. e.Row is the new
        /// empty row below the one typed into.
        /// </summary>
        private void dataGridViewTeam1_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            // The arguments are column 0 and the row just above the new placeholder. Example:
            // typing a shirt in row 3 makes the grid append a placeholder at index 4, so row 3's
            // shirt is checked. If CellValueChanged already added that player, the Exists test
            // makes this call a no-op.
            this.dataGridViewTeam1_CellValueChanged(sender, new DataGridViewCellEventArgs(0, e.Row.Index - 1));
        }

        /// <summary>
        /// Same as the home grid, for the away grid.
        /// </summary>
        private void dataGridViewTeam2_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            this.dataGridViewTeam2_CellValueChanged(sender, new DataGridViewCellEventArgs(0, e.Row.Index - 1));
        }

        /// <summary>
        /// Vetoes deleting a home player who has statistics or is in any set's home lineup. Rows
        /// without a locked shirt (none, or a duplicate) have no player and are deleted freely.
        /// </summary>
        private void dataGridViewTeam1_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            VolleyMatch match = VolleyMatch.Instance;
            string s = Convert.ToString(e.Row.Cells[0].Value);
            if (!string.IsNullOrEmpty(s) && e.Row.Cells[0].ReadOnly)
            {
                // A locked shirt marks a row that was loaded from, or has created, a roster
                // player, so that player is looked up by its shirt.
                Player p = match.HomeTeam.Players[s];
                bool exists_in_lineup = false;
                bool stats_present = false;
                // Checks every set in the match, not only the current one, and stops at the first
                // set whose home lineup holds the player.
                foreach (Set set in match.Sets)
                {
                    if (set.Lineups.HomeTeam.Exists(p) == true)
                    {
                        exists_in_lineup = true;
                        break;
                    }
                }
                if (p.Stats.Count > 0)
                {
                    stats_present = true;
                }

                // Statistics are checked first, so a player with both statistics and a lineup
                // place gets the statistics message.
                if (stats_present)
                {
                    e.Cancel = true;
                    MessageBox.Show("The player has statistics associated to it", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (exists_in_lineup)
                {
                    e.Cancel = true;
                    MessageBox.Show("The player is added to some lineup and can therefore not be removed", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Reached only when neither check applies. The player leaves the roster by
                    // shirt before the grid deletes the row.
                    match.HomeTeam.Players.RemoveAll(pl => pl.Shirt == s);
                }
            }
        }

        private void dataGridViewTeam2_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            VolleyMatch match = VolleyMatch.Instance;
            string s = Convert.ToString(e.Row.Cells[0].Value);
            // Applies the same rules as the home grid, against the away roster and each set's away
            // lineup.
            if (!string.IsNullOrEmpty(s) && e.Row.Cells[0].ReadOnly)
            {
                Player p = match.AwayTeam.Players[s];
                bool exists_in_lineup = false;
                bool stats_present = false;
                foreach (Set set in match.Sets)
                {
                    if (set.Lineups.AwayTeam.Exists(p) == true)
                    {
                        exists_in_lineup = true;
                        break;
                    }
                }
                if (p.Stats.Count > 0)
                {
                    stats_present = true;
                }

                if (stats_present)
                {
                    e.Cancel = true;
                    MessageBox.Show("The player has statistics associated to it", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                else if (exists_in_lineup)
                {
                    e.Cancel = true;
                    MessageBox.Show("The player is added to some lineup and can therefore not be removed", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    match.AwayTeam.Players.RemoveAll(pl => pl.Shirt == s);
                }
            }
        }
    }
}
