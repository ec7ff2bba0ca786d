using System.Drawing;
using System.Windows.Forms;

namespace LiveWriterWikiPediaPlugin
{
    partial class WikiPediaInsertForm
    {
        private Label label1;
        private TextBox textBoxKeyword;
        private Button buttonOK;
        private Button buttonCancel;

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.textBoxKeyword = new TextBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 10);
            this.label1.Text = "&WikiPediaのキーワード:";
            this.textBoxKeyword.Location = new Point(14, 25);
            this.textBoxKeyword.Size = new Size(256, 19);
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(114, 55);
            this.buttonOK.Text = "OK";
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(195, 55);
            this.buttonCancel.Text = "キャンセル";
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(284, 90);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxKeyword);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Text = "WikiPedia Reference";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
