/*
 * Shows every row of tweetTable in an editable grid and writes edits back. Load fills dt through
 * Func.DataDisplaya and binds it to the grid. Save pushes the pending edit into dt and hands dt to
 * Func.Update with the same query. The image button stores a chosen file's bytes under the typed
 * word and the checkbox value. Save relies on load having already set dt.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;

namespace EditTwitter
{
    /// <summary>
    /// ツイートを Template2 の MultiRow に並べ、変更の保存と単語の画像の登録を行うメイン画面です。
    /// </summary>
    public class FormMain : Form
    {
        private const string tweetSql = "SELECT * FROM tweetTable";
        private DataTable dt;
        private GcMultiRow gcMultiRow1;
        private Button button_Save;
        private Label label_Tango;
        private TextBox textBox_Tango;
        private CheckBox checkBox_IsTa;
        private Button button_Image;

        public FormMain()
        {
            this.InitializeComponent();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            this.dt = Func.DataDisplaya(AppState.conString, tweetSql);
            this.gcMultiRow1.DataSource = this.dt;
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited into its row; without this, Func.Update would
            // not see that last change.
            this.BindingContext[this.dt].EndCurrentEdit();
            Func.Update(AppState.conString, tweetSql, this.dt);
        }

        private void button_Image_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "画像ファイル|*.png;*.jpg;*.jpeg;*.gif;*.bmp|すべてのファイル|*.*";
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    // Nothing is stored if the dialog is cancelled; otherwise the whole file is
                    // read into memory first.
                    Func.DataInputImage(this.textBox_Tango.Text, this.checkBox_IsTa.Checked, File.ReadAllBytes(ofd.FileName));
                }
            }
        }

        private void InitializeComponent()
        {
            this.gcMultiRow1 = new GcMultiRow();
            this.button_Save = new Button();
            this.label_Tango = new Label();
            this.textBox_Tango = new TextBox();
            this.checkBox_IsTa = new CheckBox();
            this.button_Image = new Button();
            // 
            // gcMultiRow1
            // 
            this.gcMultiRow1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gcMultiRow1.Location = new Point(12, 12);
            this.gcMultiRow1.Name = "gcMultiRow1";
            this.gcMultiRow1.Size = new Size(776, 480);
            this.gcMultiRow1.TabIndex = 0;
            this.gcMultiRow1.Template = new Template2();
            // 
            // button_Save
            // 
            this.button_Save.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button_Save.Location = new Point(688, 504);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new Size(100, 30);
            this.button_Save.TabIndex = 5;
            this.button_Save.Text = "保存";
            this.button_Save.Click += new EventHandler(this.button_Save_Click);
            // 
            // label_Tango
            // 
            this.label_Tango.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label_Tango.AutoSize = true;
            this.label_Tango.Location = new Point(12, 512);
            this.label_Tango.Name = "label_Tango";
            this.label_Tango.TabIndex = 1;
            this.label_Tango.Text = "単語";
            // 
            // textBox_Tango
            // 
            this.textBox_Tango.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.textBox_Tango.Location = new Point(60, 508);
            this.textBox_Tango.Name = "textBox_Tango";
            this.textBox_Tango.Size = new Size(200, 24);
            this.textBox_Tango.TabIndex = 2;
            // 
            // checkBox_IsTa
            // 
            this.checkBox_IsTa.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.checkBox_IsTa.AutoSize = true;
            this.checkBox_IsTa.Location = new Point(272, 510);
            this.checkBox_IsTa.Name = "checkBox_IsTa";
            this.checkBox_IsTa.TabIndex = 3;
            this.checkBox_IsTa.Text = "isTa";
            // 
            // button_Image
            // 
            this.button_Image.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.button_Image.Location = new Point(340, 504);
            this.button_Image.Name = "button_Image";
            this.button_Image.Size = new Size(120, 30);
            this.button_Image.TabIndex = 4;
            this.button_Image.Text = "画像を登録";
            this.button_Image.Click += new EventHandler(this.button_Image_Click);
            // 
            // FormMain
            // 
            this.ClientSize = new Size(800, 546);
            this.Controls.Add(this.gcMultiRow1);
            this.Controls.Add(this.label_Tango);
            this.Controls.Add(this.textBox_Tango);
            this.Controls.Add(this.checkBox_IsTa);
            this.Controls.Add(this.button_Image);
            this.Controls.Add(this.button_Save);
            this.Name = "FormMain";
            this.Text = "EditTwitter";
            this.Load += new EventHandler(this.FormMain_Load);
        }
    }
}
