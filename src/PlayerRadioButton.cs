using System.Windows.Forms;

namespace BRIRETO
{
    /// <summary>
    /// A radio button drawn as a flat toggle button showing a player's shirt, with the player's
    /// name as a tooltip. The checked button is orange.
    /// </summary>
    class PlayerRadioButton : RadioButton
    {
        private Player player;
        private ToolTip tooltip = new ToolTip();
        public PlayerRadioButton() : base()
        {
            this.FlatStyle = FlatStyle.Flat;
            this.Appearance = Appearance.Button;
            this.FlatAppearance.BorderSize = 1;
            this.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.FlatAppearance.CheckedBackColor = System.Drawing.Color.Orange;
            this.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
            this.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Wheat;
        }

        /// <summary>
        /// The hover colour is set again on every mouse enter. This keeps a checked button orange
        /// under the pointer and stops an unchecked one turning Wheat.
        /// </summary>
        protected override void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);
            if (this.Checked)
            {
                this.FlatAppearance.MouseOverBackColor = this.FlatAppearance.CheckedBackColor;
            }
            else
            {
                this.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
            }
        }

        /// <summary>
        /// The checked colour is applied through BackColor too, so the state stays visible when the
        /// pointer is not over the button.
        /// </summary>
        protected override void OnCheckedChanged(System.EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (this.Checked)
            {
                this.BackColor = this.FlatAppearance.CheckedBackColor;
                this.FlatAppearance.MouseOverBackColor = this.FlatAppearance.CheckedBackColor;
            }
            else
            {
                this.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
                this.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
            }
            
        }

        /// <summary>
        /// Set or clear the player.
        /// Resets the checked property. Code outside this class should update the checked
        /// property if the radio button is used in a player addition mode.
        /// </summary>
        /// <param name="p">Player or null</param>
        public void SetPlayer(Player p)
        {
            // A null player clears the text and the tooltip, leaving an empty slot.
            if (p == null)
            {
                this.player = null;
                this.Text = string.Empty;
                this.tooltip.SetToolTip(this, null);
            }
            else
            {
                this.player = p;
                this.Text = p.Shirt;
                this.tooltip.SetToolTip(this, p.Name);
            }
        }

        /// <summary>
        /// Get the player associated with the radio button
        /// </summary>
        /// <returns>Player or null</returns>
        public Player GetPlayer()
        {
            return this.player;
        }

        /// <summary>
        /// Check if the radio button has a player
        /// </summary>
        public bool HasPlayer
        {
            get { return (this.player != null); }
        }

        /// <summary>
        /// Clear radio button from player
        /// </summary>
        public void RemovePlayer()
        {
            this.player = null;
            this.Text = string.Empty;
            this.tooltip.SetToolTip(this, null);
        }
    }
}
