/*
 * Dialog that asks for a WikiPedia keyword; Keyword reads and writes the text box directly,
 * keeping no copy.
 */
using System.Windows.Forms;

namespace LiveWriterWikiPediaPlugin
{
    public partial class WikiPediaInsertForm : Form
    {
        public WikiPediaInsertForm()
        {
            InitializeComponent();
        }

        public string Keyword
        {
            get { return textBoxKeyword.Text; }
            set { textBoxKeyword.Text = value; }
        }
    }
}
