using System.Windows;
using System.Windows.Controls;

namespace WPFUserControls
{
    /// <summary>
    /// Search text box hosted through ElementHost by the older dialogs (HPSureStart,
    /// HPClientSecuritySuite): shows PromptText while empty and raises TextChanged on every edit.
    /// </summary>
    public partial class SearchBox : UserControl
    {
        public delegate void TextChangedDelegate(object sender, TextChangedEventArgs e);

        public event TextChangedDelegate TextChanged;

        public SearchBox()
        {
            InitializeComponent();
        }

        public string PromptText
        {
            get { return promptTextBlock.Text; }
            set { promptTextBlock.Text = value; }
        }

        public string Text
        {
            get { return searchTextBox.Text; }
            set { searchTextBox.Text = value; }
        }

        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            promptTextBlock.Visibility = searchTextBox.Text.Length == 0 ? Visibility.Visible : Visibility.Collapsed;
            if (TextChanged != null)
            {
                TextChanged(this, e);
            }
        }
    }
}
