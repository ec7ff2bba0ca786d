/*
 * Provides a Windows Live Writer smart content source that inserts a Wikipedia reference link.
 * Initialize wraps the plugin options as the last-used keyword, which the editors from
 * CreateEditor and the insert dialog in CreateContent both read and update, so either place sets
 * the next default. Initialize must therefore run before the other overrides. At publish,
 * GeneratePublishHtml turns the content's own keyword into a link.
 */
using System;
using WindowsLive.Writer.Api;
using Microsoft.Win32;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace LiveWriterWikiPediaPlugin
{
    [WriterPlugin("F9E2C43C-1CE8-41bc-9C80-4932C803BD79", "WikiPedia Reference",
        PublisherUrl ="http://publisher.example/", 
        ImagePath="InsertWikiPedia.png", Description="Embed WikiPedia Reference in your blog posts.")]
    [InsertableContentSource("WikiPedia Reference")]
    public class WikiPediaPlugin : SmartContentSource
    {
        private WikiPediaSettings _defaultSettings;

        public WikiPediaPlugin()
        {
        }

        public override void Initialize(IProperties pluginOptions)
        {
            base.Initialize(pluginOptions);
            _defaultSettings = new WikiPediaSettings(pluginOptions);
        }

        public override SmartContentEditor CreateEditor(ISmartContentEditorSite contentEditorSite)
        {
            return new WikiPediaContentEditor(contentEditorSite, _defaultSettings);
        }

        public override DialogResult CreateContent(IWin32Window dialogOwner, ISmartContent newContent)
        {
            // Wrapping the new content's properties means setting Keyword here stores it on that
            // content item.
            WikiPediaSettings settings = new WikiPediaSettings(newContent.Properties);
            using (WikiPediaInsertForm form = new WikiPediaInsertForm())
            {
                // The dialog starts with the last keyword. Only OK stores a keyword on the new
                // content, and as the last keyword, so after a cancel the content has none.
                form.Keyword = _defaultSettings.Keyword;
                DialogResult result = form.ShowDialog();
                if (result == DialogResult.OK)
                {
                    settings.Keyword = form.Keyword;
                    _defaultSettings.Keyword = form.Keyword;
                }
                return result;
            }
        }

        /// <summary>
        /// Bytes that pass through unencoded; the space check in wikiPediaUrlEncode runs first, so
        /// space is handled there.
        /// </summary>
        public static bool IsUnreserved(byte b)
        {
            // unreserved* = ALPHA / DIGIT / "-" / "." / "_" / "~"
            // ALPHA = A-Z a-z
            if ('A' <= b && b <= 'Z')
                return true;
            if ('a' <= b && b <= 'z')
                return true;
            if ('0' <= b && b <= '9')
                return true;
            if (b == '-')
                return true;
            if (b == '.')
                return true;
            if (b == '_')
                return true;
            if (b == '~')
                return true;
            return false;
        }

	/// <summary>
	/// Works on UTF-8 bytes, not chars: a space becomes an underscore, unreserved bytes are kept,
	/// and others become uppercase %XX. For example, "A b" gives "A_b" and "é" (C3 A9) gives
	/// "%C3%A9".
	/// </summary>
	private static string wikiPediaUrlEncode(string src)
	{
            StringBuilder buf = new StringBuilder();

            // reserved  = ";" / "/" / "?" / ":" / "@" / "&" / "=" / "+" /
            //             "$" / ","
            //
            // unreserved* = ALPHA / DIGIT / "-" / "." / "_" / "~"
            // ALPHA = A-Z a-z

            byte[] src8 = System.Text.Encoding.UTF8.GetBytes(src);
            foreach (byte b in src8)
            {
                if (b == ' ')
                    buf.Append('_');
                else if (IsUnreserved(b))
                    buf.Append((char)b);
                else
                {
                    // Each byte of a multibyte character gets its own escape.
                    buf.AppendFormat("%{0:X2}", b);
                }
            }
            return buf.ToString();
	}
        public override string GeneratePublishHtml(ISmartContent content, IPublishingContext publishingContext)
        {
            WikiPediaSettings settings = new WikiPediaSettings(content.Properties);
            // The href uses the encoded keyword, and the link text escapes the raw one, replacing
            // "&" first so the "&lt;" added next is not escaped again.
            return string.Format("<a href=\"http://ja.wikipedia.org/wiki/{0}\">{1}</a>",
                wikiPediaUrlEncode(settings.Keyword),
                settings.Keyword.Replace("&", "&amp;").Replace("<", "&lt;"));
        }
    }
}
