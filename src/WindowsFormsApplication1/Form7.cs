/*
 * Dialog for a new name. The caller passes the current name and a type, shows it with ShowDialog
 * and reads new_name when the result is OK. Save trims the text, and the type only picks which
 * pair of warning messages appears.
 */
using System;
using System.Windows.Forms;

using static WindowsFormsApplication1.language;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Asks for the new name of a student (type 0) or an activity (type 1). Save closes it with
    /// DialogResult.OK and the name in new_name; an empty name is refused.
    /// </summary>
    public class Form7 : Form
    {
        /// <summary>
        /// Stays "" unless Save accepts a name.
        /// </summary>
        public string new_name = "";
        private int type = 0;

        private System.ComponentModel.IContainer components = null;
        private Label label_name;
        private TextBox text_name;
        private Button button_save;
        private Button button_exit;

        public Form7(string name, int type)
        {
            this.type = type;
            InitializeComponent();
            // Placed after InitializeComponent, which creates text_name.
            text_name.Text = name;
        }

        private void Form7_Load(object sender, EventArgs e)
        {
            this.Text = Util.global_variable.version;
            label_name.Text = translate.lang_form7[2, Util.global_variable.language];
            button_save.Text = translate.lang_form7[1, Util.global_variable.language];
            button_exit.Text = translate.lang_form7[0, Util.global_variable.language];
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            // mess 1 and 2 speak of students, 3 and 4 of activities.
            if (text_name.Text.Trim().Length == 0)
            {
                // Type 0 picks message rows 1 and 2; type 1 picks 1 + 2 = 3 and 2 + 2 = 4. A name
                // of "   " trims to length 0 and lands here, and the dialog stays open.
                MessageBox.Show(translate.mess[1 + 2 * type, Util.global_variable.language], translate.mess[2 + 2 * type, Util.global_variable.language], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                new_name = text_name.Text.Trim();
                // Setting DialogResult on a modal form closes it and makes ShowDialog return OK. A
                // name of "  Ana " is stored as "Ana".
                this.DialogResult = DialogResult.OK;
            }
        }

        private void button_exit_Click(object sender, EventArgs e)
        {
            // Closing a modal form this way makes ShowDialog return Cancel, so the caller changes
            // nothing.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label_name = new System.Windows.Forms.Label();
            this.text_name = new System.Windows.Forms.TextBox();
            this.button_save = new System.Windows.Forms.Button();
            this.button_exit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_name
            // 
            this.label_name.AutoSize = true;
            this.label_name.Location = new System.Drawing.Point(12, 15);
            this.label_name.Name = "label_name";
            this.label_name.TabIndex = 0;
            // 
            // text_name
            // 
            this.text_name.Font = new System.Drawing.Font("Comic Sans MS", 12F);
            this.text_name.Location = new System.Drawing.Point(12, 40);
            this.text_name.MaxLength = 40;
            this.text_name.Name = "text_name";
            this.text_name.Size = new System.Drawing.Size(300, 30);
            this.text_name.TabIndex = 1;
            // 
            // button_save
            // 
            this.button_save.Location = new System.Drawing.Point(192, 85);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(120, 35);
            this.button_save.TabIndex = 2;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // button_exit
            // 
            this.button_exit.Location = new System.Drawing.Point(12, 85);
            this.button_exit.Name = "button_exit";
            this.button_exit.Size = new System.Drawing.Size(120, 35);
            this.button_exit.TabIndex = 3;
            this.button_exit.Click += new System.EventHandler(this.button_exit_Click);
            // 
            // Form7
            // 
            this.AcceptButton = this.button_save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 135);
            this.Controls.Add(this.label_name);
            this.Controls.Add(this.text_name);
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.button_exit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form7";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Form7_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
