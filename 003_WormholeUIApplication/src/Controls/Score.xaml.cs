/*
 * Shows one player's name, theme and three scores, and lets the user change those scores.
 * Assigning Player subscribes to its score's ScoreChanged event and redraws everything. Later
 * score changes come back through that event and refresh only the score labels. Each score can be
 * stepped by one with a left or right click on its rectangle, or with its buttons, or typed in
 * through GetScore's input dialog. These methods only write Player.Score and rely on the event to
 * update the display. PlayerNumber picks the colour theme and defaults to 1.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;

using Wormhole.Engine.Player;
using Wormhole.UI.Application.Controls.Generic;

namespace Wormhole.UI.Application.Controls
{
    /// <summary>
    /// Interaction logic for Score.xaml
    /// </summary>
    public partial class Score : UserControl
    {
        #region Member Variables


        private Player _player = null;
        private Int32 _playerNumber = 0;

        #endregion

        #region Properties

        public Player Player
        {
            get
            {
                return _player;
            }
            set
            {
                _player = value;
                // The new value is dereferenced at once, so it must not be null. From here on,
                // each ScoreChanged of this player calls DisplayScore.
                _player.Score.ScoreChanged += new Engine.Player.Score.ScoreChangedDelegate(Score_ScoreChanged);

                DisplayPlayerInformation();
            }
        }

        public Int32 PlayerNumber
        {
            get
            {
                return _playerNumber;
            }
            set
            {
                _playerNumber = value;
                DisplayPlayerInformation();
            }
        }

        #endregion

        #region Constructors

        public Score()
        {
            // InitializeComponent must run first so that the labels and images exist. The default
            // PlayerNumber then draws nothing until Player is assigned.
            InitializeComponent();

            //Defalut player to player 1
            PlayerNumber = 1;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Displays the player information
        /// </summary>
        public void DisplayPlayerInformation()
        {
            // Both property setters land here, so it waits until Player is set, and PlayerNumber
            // may be set before or after Player.
            if (Player != null)
            {
                lblTitle.Content = (Player.Name);

                // Numbers other than 1 and 2 apply no theme, leaving whichever theme was applied
                // last.
                if (PlayerNumber == 1)
                    ApplyPlayerTheme(Theme.Theme.Player.Player1);
                else    if(PlayerNumber == 2)
                    ApplyPlayerTheme(Theme.Theme.Player.Player2);

                DisplayScore();
            }
        }
        /// <summary>
        /// Applies themes to the user controls
        /// </summary>
        /// <param name="playerTheme"></param>
        protected void ApplyPlayerTheme(Theme.Theme.Player.IPlayer playerTheme)
        {
            this.lblTitle.Foreground = playerTheme.TitleBrush;
            this.gsTitle.Color = playerTheme.TitleColor;
            // The theme's image paths are resolved as relative URIs.
            this.imgScore.Source = new BitmapImage(new Uri(playerTheme.ScoreImage, UriKind.Relative));
            this.imgPlayer.Source = new BitmapImage(new Uri(playerTheme.PlayerImage, UriKind.Relative));
        }
        /// <summary>
        /// Displays the player score
        /// </summary>
        protected void DisplayScore()
        {
            // Each label reads score/total, e.g. 3/7. Experience and villian are both shown
            // against VictoryTotal, and glyphs against GlyphTotal.
            lblGlyphs.Content = string.Format("{0}/{1}", Player.Score.GlyphScore, Player.Score.GlyphTotal);
            lblExperience.Content = string.Format("{0}/{1}", Player.Score.ExperienceScore, Player.Score.VictoryTotal);
            lblVillian.Content = string.Format("{0}/{1}", Player.Score.VillianScore, Player.Score.VictoryTotal);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Refreshes only the score labels; the name and theme are redrawn only when Player or
        /// PlayerNumber is set.
        /// </summary>
        private void Score_ScoreChanged()
        {
            DisplayScore();
        }

        #endregion

        #region Click Handlers

        #region Title

        /// <summary>
        /// The victory total can only be typed in: this class gives it no step buttons or click
        /// handling.
        /// </summary>
        private void victorySet_Click(object sender, RoutedEventArgs e)
        {
            GetVictoryScore();
        }

        #endregion

        #region Glyphs

        private void recGlyph_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Left is tested first, so a press seen with both buttons down increases the score.
            if (e.LeftButton == MouseButtonState.Pressed)
                IncreaseGlyphScore();
            else    if(e.RightButton == MouseButtonState.Pressed)
                DecreaseGlyphScore();
        }

        private void glyphIncrease_Click(object sender, RoutedEventArgs e)
        {
            IncreaseGlyphScore();
        }

        private void glyphDecrease_Click(object sender, RoutedEventArgs e)
        {
            DecreaseGlyphScore();
        }

        private void glyphSet_Click(object sender, RoutedEventArgs e)
        {
            GetGlyphScore();
        }

        #endregion

        #region Experience

        private void recExperience_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
                IncreaseExperienceScore();
            else if (e.RightButton == MouseButtonState.Pressed)
                DecreaseExperienceScore();
        }

        private void experienceIncrease_Click(object sender, RoutedEventArgs e)
        {
            IncreaseExperienceScore();
        }

        private void experienceDecrease_Click(object sender, RoutedEventArgs e)
        {
            DecreaseExperienceScore();
        }

        private void experienceSet_Click(object sender, RoutedEventArgs e)
        {
            GetExperienceScore();
        }

        #endregion

        #region Villian

        private void recVillian_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
                IncreaseVillianScore();
            else if (e.RightButton == MouseButtonState.Pressed)
                DecreaseVillianScore();
        }

        private void villianIncrease_Click(object sender, RoutedEventArgs e)
        {
            IncreaseVillianScore();
        }

        private void villianDecrease_Click(object sender, RoutedEventArgs e)
        {
            DecreaseVillianScore();
        }

        private void villianSet_Click(object sender, RoutedEventArgs e)
        {
            GetVillianScore();
        }

        #endregion

        #endregion

        #region Score Methods

        /// <summary>
        /// Displays a dialog box for setting a score
        /// </summary>
        /// <param name="prompt"></param>
        /// <returns></returns>
        protected Int32? GetScore(String prompt, String errorMessage, Int32 initialValue)
        {
            // A null result means no new score: the dialog was cancelled or its text did not
            // parse.
            Int32? score = null;


            InputBox box = new InputBox(prompt);
            // The box starts with the current value, so accepting it unchanged sets the same score
            // again.
            box.Value = initialValue.ToString();

            // ShowDialog returns true only when the dialog is accepted; otherwise score stays
            // null.
            if ((Boolean)box.ShowDialog())
            {

                string value = box.Value;

                try
                {
                    // For example, "12" gives 12, while "abc" or a number beyond Int32's range
                    // throws, shows a message and returns null, so the caller keeps its score.
                    score = Int32.Parse(value);
                }
                catch
                {
                    MessageBox.Show("Please enter a valid score.");
                    score = null;
                }
            }

            return score;
        }
        private void GetVictoryScore()
        {
            Int32? score = GetScore("Please enter the victory total", "Please enter a valid score", Player.Score.VictoryTotal);

            // A null score leaves VictoryTotal as it was.
            if (score != null)
            {
                Player.Score.VictoryTotal = (Int32)score;
            }
        }
        private void GetGlyphScore()
        {
            Int32? score = GetScore("Please enter the glyph score", "Please enter a valid score", Player.Score.GlyphScore);

            if (score != null)
            {
                Player.Score.GlyphScore = (Int32)score;
            }
        }
        private void IncreaseGlyphScore()
        {
            // The labels are refreshed only if Player.Score raises ScoreChanged; nothing here
            // calls DisplayScore.
            Player.Score.GlyphScore += 1;
        }
        private void DecreaseGlyphScore()
        {
            // This method applies no lower bound of its own, so from 0 it asks for -1.
            Player.Score.GlyphScore -= 1;
        }
        private void GetExperienceScore()
        {
            Int32? score = GetScore("Please enter the experience score", "Please enter a valid score", Player.Score.ExperienceScore);

            if (score != null)
            {
                Player.Score.ExperienceScore = (Int32)score;
            }
        }
        private void IncreaseExperienceScore()
        {
            Player.Score.ExperienceScore += 1;
        }
        private void DecreaseExperienceScore()
        {
            Player.Score.ExperienceScore -= 1;
        }
        private void GetVillianScore()
        {
            Int32? score = GetScore("Please enter the villian score", "Please enter a valid score", Player.Score.VillianScore);

            if (score != null)
            {
                Player.Score.VillianScore = (Int32)score;
            }
        }
        private void IncreaseVillianScore()
        {
            Player.Score.VillianScore += 1;
        }
        private void DecreaseVillianScore()
        {
            Player.Score.VillianScore -= 1;
        }

        #endregion
    }
}
