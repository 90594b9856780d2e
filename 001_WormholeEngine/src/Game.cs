using Wormhole.Engine.Input;
using Wormhole.Engine.Turn;
using CardTypes = Wormhole.Engine.CardLibrary.CardTypes;

namespace Wormhole.Engine
{
    /// <summary>
    /// Two players, the mission in play and the turn. Player1 plays the missions.
    /// </summary>
    public class Game
    {
        public delegate void MissionPlayedDelegate(CardTypes.Mission mission);
        public event MissionPlayedDelegate MissionPlayed;

        public Player.Player Player1 { get; set; }
        public Player.Player Player2 { get; set; }
        public Mission.Mission Mission { get; set; }
        public GameTurn GameTurn { get; set; }

        public Game()
        {
            Player1 = new Player.Player(this);
            Player2 = new Player.Player(this);
            Mission = new Mission.Mission(this);
            // Needs the players in place.
            Mission.SetEngineEvents();
            GameTurn = new GameTurn(this);

            Player1.Missions.MissionPlayed += new Decks.MissionCards.MissionPlayedDelegate(Missions_MissionPlayed);
        }

        /// <summary>
        /// Shuffles each player's deck, sets its missions and team apart and draws the hand; then
        /// Player1 decides whether to keep the hand, and the turn starts.
        /// </summary>
        public void Start()
        {
            foreach (Player.Player player in new Player.Player[] { Player1, Player2 })
            {
                player.Deck.Shuffle();
                player.InitializeAllCards();
                player.Deck.RemoveMissionCards();
                player.Deck.RemoveTeamCards();
                player.Score.VictoryTotal = player.Team.VictoryTotal;
                player.FillHand();
            }
            Player1.UserInput.KeepHandInput(new Request.CallbackDelegate(KeepHand_Result));
        }

        private void KeepHand_Result(Response response)
        {
            GameTurn.StartTurn();
        }

        private void Missions_MissionPlayed(CardTypes.Mission mission)
        {
            if (MissionPlayed != null)
                MissionPlayed(mission);
        }
    }
}
