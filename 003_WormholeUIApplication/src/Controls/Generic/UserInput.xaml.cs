/*
 * Shows the engine's input requests for one player and sends the player's answers back. Setting
 * Player subscribes the control to that player's GetInput and AllCards.CardSelected events. Each
 * GetInput request is stored in Request, and SetupInput shows its message and the matching
 * buttons. Button clicks, and card selections while a SingleCardSelect request is pending, each
 * build a Response and pass it to the stored request's Callback. The click handlers read Request,
 * so they rely on a request having arrived first.
 */
using System.Windows;
using System.Windows.Controls;
using Wormhole.Engine.CardLibrary.BaseCardTypes;
using Wormhole.Engine.Decks;
using Wormhole.Engine.Input;
using Wormhole.Engine.Player;

namespace Wormhole.UI.Application.Controls.Generic
{
    /// <summary>
    /// Interaction logic for UserInput.xaml
    /// </summary>
    public partial class UserInput : UserControl
    {
        private Player _player;
        public Player Player
        {
            get { return _player; }
            set
            {
                // Handlers are attached only when the player reference changes, so assigning the
                // same player twice does not subscribe twice. The previous player's are detached.
                if (_player != value)
                {
                    if (_player != null)
                    {
                        _player.UserInput.GetInput -= UserInput_GetInput;
                        _player.AllCards.CardSelected -= AllCards_CardSelected;
                    }
                    // The field is assigned before SetEngineEvents runs because that method
                    // subscribes through the Player property, which reads this field.
                    this._player = value;
                    SetEngineEvents();
                }
            }
        }

        public Request Request { get; set; }

        public UserInput()
        {
            InitializeComponent();
        }

        protected void SetEngineEvents()
        {
            Player.UserInput.GetInput += UserInput_GetInput;
            Player.AllCards.CardSelected += AllCards_CardSelected;
        }

        private void UserInput_GetInput(Request request)
        {
            // Each new request replaces the previous one, so only the latest request is ever
            // answered.
            Request = request;
            SetupInput();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.OnButton();
        }

        private void btnYes_Click(object sender, RoutedEventArgs e)
        {
            this.OnYes();
        }

        private void btnNo_Click(object sender, RoutedEventArgs e)
        {
            this.OnNo();
        }

        private void AllCards_CardSelected(Wormhole.Engine.CardLibrary.BaseCardTypes.Card card)
        {
            // Card selections are dropped until a request arrives, and again whenever the pending
            // request is not a single-card selection.
            if (Request != null && Request.ResponseType == ResponseType.SingleCardSelect)
                this.OnSingleCardSelected(card);
        }

        protected void SetupInput()
        {
            // Both button rows share grid row 2, so both are hidden first. A SingleCardSelect request
            // leaves neither visible and is answered by clicking a card.
            gridPass.Visibility = Visibility.Hidden;
            gridYesNo.Visibility = Visibility.Hidden;
            // The message is shown for every response type, including SingleCardSelect, where it
            // is the only prompt.
            lblMessage.Text = Request.Message;
            if (Request.ResponseType == ResponseType.YesNo)
            {
                gridPass.Visibility = Visibility.Hidden;
                gridYesNo.Visibility = Visibility.Visible;
                // The captions are set again on each YesNo request, so the two buttons always read
                // Yes and No.
                btnYes.Content = "Yes";
                btnNo.Content = "No";
            }
            else if (Request.ResponseType == ResponseType.Pass)
            {
                gridPass.Visibility = Visibility.Visible;
                gridYesNo.Visibility = Visibility.Hidden;
                btnPass.Content = "Pass";
            }
        }

        protected void OnYes()
        {
            // For a YesNo request the response carries Yes. For any other type it keeps the
            // default that Response gives it, and Callback is still called.
            var resp = new Response();
            if (Request.ResponseType == ResponseType.YesNo)
            {
                resp.ResponseType = ResponseType.Yes;
            }
            this.Request.Callback(resp);
        }
        protected void OnNo()
        {
            // This mirrors OnYes: only a YesNo request gets an explicit No.
            var resp = new Response();
            if (Request.ResponseType == ResponseType.YesNo)
            {
                resp.ResponseType = ResponseType.No;
            }
            this.Request.Callback(resp);
        }
        protected void OnButton()
        {
            // The pass button answers with a new Response whose fields are left as Response sets
            // them.
            var resp = new Response();
            this.Request.Callback(resp);
        }
        protected void OnSingleCardSelected(Wormhole.Engine.CardLibrary.BaseCardTypes.Card card)
        {
            // The clicked card is wrapped in a new one-card Deck, so SelectedCards holds exactly
            // that card.
            var resp = new Response();
            resp.ResponseType = ResponseType.SingleCardSelect;
            resp.SelectedCards = new Deck();
            resp.SelectedCards.Add(card);
            this.Request.Callback(resp);
        }
    }
}
