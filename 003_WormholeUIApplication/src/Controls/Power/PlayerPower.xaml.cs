/*
 * Label showing a player's power: assigning Player subscribes to its PowerChanged and draws the
 * current value at once, and after that each change redraws the label.
 */
using System;
using System.Windows.Controls;
using Wormhole.Engine.Player;

namespace Wormhole.UI.Application.Controls.Power
{
    /// <summary>
    /// Shows a player's power and follows its changes.
    /// </summary>
    public partial class PlayerPower : UserControl
    {
        private Player _player;
        public Player Player
        {
            get { return _player; }
            set
            {
                // Assigning the same player again does nothing, so its handler is not subscribed
                // twice.
                if (_player != value)
                {
                    _player = value;
                    _player.PowerChanged += new Player.PowerChangedDelegate(Player_PowerChanged);
                    DisplayPower(_player.Power);
                }
            }
        }

        public PlayerPower()
        {
            InitializeComponent();
        }

        private void Player_PowerChanged(Int32 power)
        {
            DisplayPower(power);
        }

        private void DisplayPower(Int32 power)
        {
            // A power of 3 is shown as "Power: 3".
            lblPower.Content = string.Format("Power: {0}", power);
        }
    }
}
