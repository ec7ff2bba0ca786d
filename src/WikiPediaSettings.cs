/*
 * Reads and writes the keyword under one key of a property bag, used for both plugin options and
 * each content item.
 */
using System.Text;
using WindowsLive.Writer.Api;

namespace LiveWriterWikiPediaPlugin
{
    public class WikiPediaSettings
    {
        private const string KEYWORD = "Keyword";
        private IProperties _properties;

        public WikiPediaSettings(IProperties properties)
        {
            _properties = properties;
        }

        public string Keyword
        {
            get
            {
                // An unset key reads as "WikiPedia".
                return _properties.GetString(KEYWORD,"WikiPedia");
            }
            set
            {
                _properties.SetString(KEYWORD, value);
            }
        }

    }
}
