/*
 * Shows the game mission's total in a label and lets the user change it with the mouse. A left
 * press adds one and a right press subtracts one, both through Game.Mission.Total. The label
 * changes only when the mission raises TotalChanged. Setting Game moves the TotalChanged
 * subscription to the new game.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using Wormhole.Engine.Mission;

namespace Wormhole.UI.Application.Controls.Power
{
    public partial class MissionTotal : UserControl
    {
        private Wormhole.Engine.Game _game;
        public Wormhole.Engine.Game Game
        {
            get { return _game; }
            set
            {
                // Guard against assigning the same game again, which would add a second
                // TotalChanged handler. The previous game's handler is removed.
                if (_game != value)
                {
                    if (_game != null)
                        _game.Mission.TotalChanged -= new Wormhole.Engine.Mission.Mission.TotalChangedDelegate(Mission_TotalChanged);
                    _game = value;
                    SetEngineEvents();
                }
            }
        }


        public MissionTotal()
        {
            InitializeComponent();

            // Shows 0 until a game's mission reports a total.
            this.DisplayTotal(0);
        }
        protected void SetEngineEvents()
        {
            this.Game.Mission.TotalChanged += new Wormhole.Engine.Mission.Mission.TotalChangedDelegate(Mission_TotalChanged);
        }
        private void Mission_TotalChanged(Int32 total)
        {
            DisplayTotal(total);
        }

        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            // Left takes precedence when both buttons are down.
            if (e.LeftButton == MouseButtonState.Pressed)
                IncreaseTotal();
            else if(e.RightButton == MouseButtonState.Pressed)
                DecreaseTotal();
            base.OnMouseDown(e);
        }
        
        private void DisplayTotal(Int32 total)
        {
            this.lblTotal.Content = total;
        }

        protected void IncreaseTotal()
        {
            // Without a game the press changes nothing.
            if (Game != null)
                Game.Mission.Total += 1;
        }
        protected void DecreaseTotal()
        {
            if (Game != null)
                Game.Mission.Total -= 1;
        }
    }
}
