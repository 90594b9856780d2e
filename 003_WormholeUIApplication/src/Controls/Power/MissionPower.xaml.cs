/*
 * Links a game's two players to the two power panels: Player1 goes to heroPower and Player2 goes
 * to villianPower. The links are remade only when a different Game is assigned.
 */
using System.Windows.Controls;
using Wormhole.Engine;

namespace Wormhole.UI.Application.Controls.Power
{
    public partial class MissionPower : UserControl
    {
        private Game _game;

        public Game Game
        {
            get { return _game; }
            set
            {
                if (_game != value)
                {
                    this._game = value;
                    SetEngineEvents();
                }
            }
        }

        public MissionPower()
        {
            InitializeComponent();
        }

        protected void SetEngineEvents()
        {
            heroPower.Player = Game.Player1;
            villianPower.Player = Game.Player2;
        }
    }
}
