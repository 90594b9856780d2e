/*
 * Each setter stores its value and then raises ScoreChanged, even when the value is the same, so a
 * listener hears of every write, unchanged ones included.
 */
namespace Wormhole.Engine.Player
{
    /// <summary>
    /// A player's scores; every change raises ScoreChanged.
    /// </summary>
    public class Score
    {
        public delegate void ScoreChangedDelegate();
        public event ScoreChangedDelegate ScoreChanged;

        private int _glyphScore;
        /// <summary>
        /// The number of glyphs needed to win starts at 7 unless it is set otherwise.
        /// </summary>
        private int _glyphTotal = 7;
        private int _experienceScore;
        private int _victoryTotal;
        private int _villianScore;

        public int GlyphScore
        {
            get { return _glyphScore; }
            set { _glyphScore = value; OnScoreChanged(); }
        }

        /// <summary>
        /// The glyphs that win the game.
        /// </summary>
        public int GlyphTotal
        {
            get { return _glyphTotal; }
            set { _glyphTotal = value; OnScoreChanged(); }
        }

        public int ExperienceScore
        {
            get { return _experienceScore; }
            set { _experienceScore = value; OnScoreChanged(); }
        }

        /// <summary>
        /// Game.Start copies the team's VictoryTotal here, which already raises ScoreChanged before
        /// play begins.
        /// </summary>
        public int VictoryTotal
        {
            get { return _victoryTotal; }
            set { _victoryTotal = value; OnScoreChanged(); }
        }

        public int VillianScore
        {
            get { return _villianScore; }
            set { _villianScore = value; OnScoreChanged(); }
        }

        protected void OnScoreChanged()
        {
            if (ScoreChanged != null)
                ScoreChanged();
        }
    }
}
