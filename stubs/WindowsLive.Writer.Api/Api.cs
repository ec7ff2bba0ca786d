// Stand-in for the host editor's plug-in SDK: only the members that the plug-in and the stand-in host use.
using System;
using System.Windows.Forms;

namespace WindowsLive.Writer.Api
{
    public class WriterPluginAttribute : Attribute
    {
        public WriterPluginAttribute(string id, string name)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; }
        public string Name { get; }
        public string PublisherUrl { get; set; }
        public string ImagePath { get; set; }
        public string Description { get; set; }
    }

    public class InsertableContentSourceAttribute : Attribute
    {
        public InsertableContentSourceAttribute(string menuText)
        {
            MenuText = menuText;
        }

        public string MenuText { get; }
    }

    public interface IProperties
    {
        string GetString(string name, string defaultValue);
        void SetString(string name, string value);
    }

    public interface ISmartContent
    {
        IProperties Properties { get; }
    }

    public interface ISmartContentEditorSite
    {
    }

    public interface IPublishingContext
    {
    }

    public abstract class SmartContentSource
    {
        /// <summary>
        /// The empty body keeps nothing, unlike the SDK, whose base class stores these options for
        /// its Options property; a plug-in built on this stub has to keep them itself.
        /// </summary>
        public virtual void Initialize(IProperties pluginOptions)
        {
        }

        public abstract SmartContentEditor CreateEditor(ISmartContentEditorSite contentEditorSite);
        public abstract DialogResult CreateContent(IWin32Window dialogOwner, ISmartContent newContent);
        public abstract string GeneratePublishHtml(ISmartContent content, IPublishingContext publishingContext);
    }

    public class SmartContentEditor : UserControl
    {
        private ISmartContent _selectedContent;

        public event EventHandler ContentEdited;

        public ISmartContent SelectedContent
        {
            get { return _selectedContent; }
            set
            {
                _selectedContent = value;
                OnSelectedContentChanged();
            }
        }

        protected virtual void OnSelectedContentChanged()
        {
        }

        protected void OnContentEdited()
        {
            ContentEdited?.Invoke(this, EventArgs.Empty);
        }
    }
}
