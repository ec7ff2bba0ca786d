using System;
using System.Windows.Forms;
using WindowsLive.Writer.Api;

namespace LiveWriterWikiPediaPlugin
{
    public partial class WikiPediaContentEditor : SmartContentEditor
    {
        private ISmartContentEditorSite _contentEditorSite;
        private System.Windows.Forms.TextBox textBoxKeyword;
        private WikiPediaSettings _settings;
        private Label label1;
        private WikiPediaSettings _defaultSettings;

        public WikiPediaContentEditor(ISmartContentEditorSite contentEditorSite, WikiPediaSettings defaultSettings)
        {
            InitializeComponent();
            _contentEditorSite = contentEditorSite;
            _defaultSettings = defaultSettings;
        }

        protected override void OnSelectedContentChanged()
        {
            base.OnSelectedContentChanged();
            // The panel is reused across selections, so it is rebound to the newly selected
            // content each time. Showing its keyword is no edit, so TextChanged is not handled then.
            _settings = new WikiPediaSettings(this.SelectedContent.Properties);
            textBoxKeyword.TextChanged -= textBoxKeyword_TextChanged;
            textBoxKeyword.Text = _settings.Keyword;
            textBoxKeyword.TextChanged += textBoxKeyword_TextChanged;
        }

        private void textBoxKeyword_TextChanged(object sender, EventArgs e)
        {
            _settings.Keyword = textBoxKeyword.Text;
            // Each edit also becomes the plugin-wide default, so the next insert starts with it.
            _defaultSettings.Keyword = _settings.Keyword;
            // This tells the host the content changed.
            OnContentEdited();
        }
    }
}
