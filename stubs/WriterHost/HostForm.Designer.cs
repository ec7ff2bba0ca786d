using System.Windows.Forms;

namespace WriterHost
{
    partial class HostForm
    {
        private ListBox listBoxPost;
        private Label labelDescription;
        private Button buttonInsert;
        private TextBox textBoxHtml;

        private void InitializeComponent()
        {
            this.listBoxPost = new ListBox();
            this.labelDescription = new Label();
            this.buttonInsert = new Button();
            this.textBoxHtml = new TextBox();
            this.SuspendLayout();
            this.listBoxPost.Dock = DockStyle.Fill;
            this.listBoxPost.SelectedIndexChanged += new System.EventHandler(this.listBoxPost_SelectedIndexChanged);
            this.labelDescription.Dock = DockStyle.Top;
            this.buttonInsert.AutoSize = true;
            this.buttonInsert.Dock = DockStyle.Top;
            this.buttonInsert.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.buttonInsert.Click += new System.EventHandler(this.buttonInsert_Click);
            this.textBoxHtml.Dock = DockStyle.Bottom;
            this.textBoxHtml.Height = 80;
            this.textBoxHtml.Multiline = true;
            this.textBoxHtml.ReadOnly = true;
            this.ClientSize = new System.Drawing.Size(600, 300);
            this.Controls.Add(this.listBoxPost);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.buttonInsert);
            this.Controls.Add(this.textBoxHtml);
            this.ResumeLayout(false);
        }
    }
}
