using System.Windows.Controls;

namespace Wormhole.UI.Application.Controls
{
    /// <summary>
    /// Interaction logic for ScoreKeeper.xaml
    /// </summary>
    public partial class ScoreKeeper : UserControl
    {
        /// <summary>
        /// Builds the two Score children, player1 and player2, declared in XAML.
        /// </summary>
        public ScoreKeeper()
        {
            InitializeComponent();
        }
    }
}
