using System;
using System.Linq;
using System.Windows.Forms;
using WindowsLive.Writer.Api;
using WriterHost;
using Xunit;

namespace LiveWriterWikiPediaPlugin.Tests
{
    public class PluginTests
    {
        private readonly MemoryProperties _options = new MemoryProperties();
        private readonly WikiPediaPlugin _plugin = new WikiPediaPlugin();

        public PluginTests()
        {
            _plugin.Initialize(_options);
        }

        [Fact]
        public void HostFindsThePluginWithItsNameAndImage()
        {
            // The constructor also loads the image resource, so a missing image fails here even
            // though only the name is asserted.
            using (HostForm host = new HostForm(typeof(WikiPediaPlugin).Assembly))
            {
                Assert.Equal("WikiPedia Reference", host.Text);
            }
        }

        /// <summary>
        /// Answers the dialog that CreateContent opens and returns the text it showed before
        /// typing. The handler waits for an open WikiPediaInsertForm and unhooks itself so it acts
        /// once. It then types and sets DialogResult, which closes the dialog.
        /// </summary>
        private string Insert(ISmartContent content, string typed, DialogResult result)
        {
            string shown = null;
            EventHandler idle = null;
            idle = delegate
            {
                WikiPediaInsertForm form = Application.OpenForms.OfType<WikiPediaInsertForm>().FirstOrDefault();
                if (form == null)
                    return;
                Application.Idle -= idle;
                shown = form.Keyword;
                form.Keyword = typed;
                form.DialogResult = result;
            };
            Application.Idle += idle;
            Assert.Equal(result, _plugin.CreateContent(null, content));
            return shown;
        }

        [Fact]
        public void InsertStartsWithTheLastKeywordAndStoresItOnlyOnOk()
        {
            MemoryContent content = new MemoryContent();
            // With empty options the dialog opens at WikiPedia, and OK stores the typed keyword in
            // the content.
            Assert.Equal("WikiPedia", Insert(content, "東京", DialogResult.OK));
            Assert.Equal("東京", content.Properties.GetString("Keyword", null));
            // Seeding the options stands for the last keyword used, so the next dialog opens with
            // it, and Cancel leaves the content without one.
            _options.SetString("Keyword", "大阪");
            content = new MemoryContent();
            Assert.Equal("大阪", Insert(content, "京都", DialogResult.Cancel));
            Assert.Null(content.Properties.GetString("Keyword", null));
        }

        [Fact]
        public void EditorShowsTheSelectedKeywordAndWritesTypingBack()
        {
            MemoryContent content = new MemoryContent();
            content.Properties.SetString("Keyword", "東京");
            SmartContentEditor editor = _plugin.CreateEditor(null);
            editor.SelectedContent = content;
            // Single fails unless the editor has exactly one TextBox among its direct controls.
            TextBox textBox = editor.Controls.OfType<TextBox>().Single();
            Assert.Equal("東京", textBox.Text);
            bool edited = false;
            // Hooked after SelectedContent is set, so only the typing below can set edited.
            editor.ContentEdited += delegate { edited = true; };
            // Setting Text raises TextChanged as typing would, and the keyword must reach both the
            // content and the plug-in options.
            textBox.Text = "大阪";
            Assert.Equal("大阪", content.Properties.GetString("Keyword", null));
            Assert.Equal("大阪", _options.GetString("Keyword", null));
            Assert.True(edited);
        }

        /// <summary>
        /// In the address, A&amp;B c becomes A%26B_c, and the space turns into an underscore; the
        /// link text escapes the ampersand. 東京 is encoded as its UTF-8 bytes, and a missing keyword
        /// falls back to WikiPedia.
        /// </summary>
        [Theory]
        [InlineData("A&B c", "<a href=\"http://ja.wikipedia.org/wiki/A%26B_c\">A&amp;B c</a>")]
        [InlineData("東京", "<a href=\"http://ja.wikipedia.org/wiki/%E6%9D%B1%E4%BA%AC\">東京</a>")]
        [InlineData(null, "<a href=\"http://ja.wikipedia.org/wiki/WikiPedia\">WikiPedia</a>")]
        public void PublishLinksThePercentEncodedKeyword(string keyword, string html)
        {
            MemoryContent content = new MemoryContent();
            if (keyword != null)
                content.Properties.SetString("Keyword", keyword);
            Assert.Equal(html, _plugin.GeneratePublishHtml(content, null));
        }
    }
}
