/*
 * Expects PlayerRadioButton to show the shirt as its text and the name as its tooltip, to turn
 * orange while checked and go back to the control colour when unchecked, and to clear both texts
 * for a null player.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BRIRETO.Tests
{
    public class PlayerRadioButtonTests
    {
        [Fact]
        public void ShowsThePlayerAndTurnsOrangeWhenChecked()
        {
            PlayerRadioButton button = new PlayerRadioButton();
            // The tooltip is private and read through reflection, so the field must keep the name
            // "tooltip".
            ToolTip tooltip = (ToolTip)typeof(PlayerRadioButton).GetField("tooltip", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(button);

            button.SetPlayer(new Player("7", "Ana"));
            Assert.Equal("7", button.Text);
            Assert.Equal("Ana", tooltip.GetToolTip(button));

            button.Checked = true;
            Assert.Equal(Color.Orange, button.BackColor);
            button.Checked = false;
            Assert.Equal(Color.FromKnownColor(KnownColor.Control), button.BackColor);

            button.SetPlayer(null);
            Assert.Equal(string.Empty, button.Text);
            Assert.Equal(string.Empty, tooltip.GetToolTip(button));
            Assert.False(button.HasPlayer);
        }
    }
}
