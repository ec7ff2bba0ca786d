// Stand-in for the host editor: it loads the plug-in and does the host's part, no more; the start.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WindowsLive.Writer.Api;

namespace WriterHost
{
    public partial class HostForm : Form, ISmartContentEditorSite, IPublishingContext
    {
        private readonly SmartContentSource _plugin;
        private readonly SmartContentEditor _editor;
        private readonly List<ISmartContent> _post = new List<ISmartContent>();

        [STAThread]
        static void Main()
        {
            Application.Run(new HostForm(Assembly.Load("LiveWriterWikiPediaPlugin")));
        }

        public HostForm(Assembly pluginAssembly)
        {
            InitializeComponent();
            Type type = pluginAssembly.GetTypes().First(t => t.IsDefined(typeof(WriterPluginAttribute), false));
            WriterPluginAttribute plugin = type.GetCustomAttribute<WriterPluginAttribute>();
            Text = plugin.Name;
            labelDescription.Text = plugin.Description;
            buttonInsert.Text = type.GetCustomAttribute<InsertableContentSourceAttribute>().MenuText;
            buttonInsert.Image = Image.FromStream(pluginAssembly.GetManifestResourceStream(type.Namespace + "." + plugin.ImagePath));
            _plugin = (SmartContentSource)Activator.CreateInstance(type);
            // The options start empty on every run and nothing saves them, unlike Writer, which
            // keeps a plug-in's options between sessions.
            _plugin.Initialize(new MemoryProperties());
            _editor = _plugin.CreateEditor(this);
            _editor.Dock = DockStyle.Right;
            _editor.Width = 200;
            _editor.Visible = false;
            _editor.ContentEdited += delegate { Publish(); };
            Controls.Add(_editor);
        }

        private void buttonInsert_Click(object sender, EventArgs e)
        {
            ISmartContent content = new MemoryContent();
            if (_plugin.CreateContent(this, content) != DialogResult.OK)
                return;
            _post.Add(content);
            listBoxPost.Items.Add("Reference " + _post.Count);
            listBoxPost.SelectedIndex = _post.Count - 1;
            Publish();
        }

        private void listBoxPost_SelectedIndexChanged(object sender, EventArgs e)
        {
            _editor.SelectedContent = _post[listBoxPost.SelectedIndex];
            _editor.Visible = true;
        }

        private void Publish()
        {
            string html = string.Join(Environment.NewLine, _post.Select(c => _plugin.GeneratePublishHtml(c, this)));
            if (html == textBoxHtml.Text)
                return;
            textBoxHtml.Text = html;
            Console.WriteLine(html);
        }
    }
}
