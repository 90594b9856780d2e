/*
 * Fixed look of the two players' score panels: a title colour and two image URIs each. They are
 * published through IPlayer, so callers can neither create nor change a theme.
 */
using System.Windows.Media;

namespace Wormhole.UI.Application.Theme
{
    /// <summary>
    /// Colours and pictures of the application.
    /// </summary>
    public static class Theme
    {
        /// <summary>
        /// The score panel's look for each player.
        /// </summary>
        public static class Player
        {
            public interface IPlayer
            {
                Brush TitleBrush { get; }
                Color TitleColor { get; }
                /// <summary>
                /// Relative URI of the score panel's background image.
                /// </summary>
                string ScoreImage { get; }
                /// <summary>
                /// Relative URI of the player's picture.
                /// </summary>
                string PlayerImage { get; }
            }

            /// <summary>
            /// Because this class is private, outside code gets its themes only through Player1 and
            /// Player2. Its fields are set once in the constructor and never change.
            /// </summary>
            private class PlayerTheme : IPlayer
            {
                private Color _titleColor;
                private string _scoreImage;
                private string _playerImage;

                public PlayerTheme(Color titleColor, string scoreImage, string playerImage)
                {
                    _titleColor = titleColor;
                    _scoreImage = scoreImage;
                    _playerImage = playerImage;
                }

                /// <summary>
                /// The title text brush is white for both players; only TitleColor differs.
                /// </summary>
                public Brush TitleBrush { get { return Brushes.White; } }
                public Color TitleColor { get { return _titleColor; } }
                public string ScoreImage { get { return _scoreImage; } }
                public string PlayerImage { get { return _playerImage; } }
            }

            /// <summary>
            /// The strings are WPF pack URIs naming resources compiled into the
            /// Wormhole.UI.Application assembly.
            /// </summary>
            public static readonly IPlayer Player1 = new PlayerTheme(Colors.SteelBlue,
                "/Wormhole.UI.Application;component/images/player1Score.png",
                "/Wormhole.UI.Application;component/images/player1.png");

            public static readonly IPlayer Player2 = new PlayerTheme(Colors.Firebrick,
                "/Wormhole.UI.Application;component/images/player2Score.png",
                "/Wormhole.UI.Application;component/images/player2.png");
        }
    }
}
