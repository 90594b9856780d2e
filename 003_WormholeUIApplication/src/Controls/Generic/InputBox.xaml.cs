/*
 * Dialog asking for one text value; the prompt is set once in the constructor and Value reads the
 * text box directly.
 */
using System.Windows;

namespace Wormhole.UI.Application.Controls.Generic
{
    /// <summary>
    /// Asks for one value; ShowDialog returns true on OK.
    /// </summary>
    public partial class InputBox : Window
    {
        public string Value
        {
            get { return txtValue.Text; }
            set { txtValue.Text = value; }
        }

        public InputBox(string prompt)
        {
            InitializeComponent();
            lblPrompt.Content = prompt;
        }

        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the window and makes ShowDialog return true.
            DialogResult = true;
        }
    }
}
