/*
 * Licence screen. Load fills its texts in the chosen language, Try hides it and opens a new Form4,
 * and Exit closes it.
 */
using System;
using System.Windows.Forms;

using static WindowsFormsApplication1.language;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Licence screen that Main opens. Nothing here registers a licence: autorization stays 0 and
    /// Try goes on to the students in the demo.
    /// </summary>
    public class Form5 : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label label_license;
        private Button button_try;
        private Button button_exit;

        public Form5()
        {
            InitializeComponent();
        }

        private void Form5_Load(object sender, EventArgs e)
        {
            // The title shows the version string, not a translated caption. The other texts take
            // the column of lang_form5 chosen by global_variable.language.
            this.Text = Util.global_variable.version;
            label_license.Text = translate.lang_form5[4, Util.global_variable.language];
            button_try.Text = translate.lang_form5[2, Util.global_variable.language];
            button_exit.Text = translate.lang_form5[0, Util.global_variable.language];
        }

        private void button_try_Click(object sender, EventArgs e)
        {
            // Hidden, not closed, so this form stays open under Form4. Form4's FormClosed handler
            // later calls Application.Exit, which ends it too.
            this.Hide();
            new Form4().Show();
        }

        private void button_exit_Click(object sender, EventArgs e)
        {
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
            this.label_license = new System.Windows.Forms.Label();
            this.button_try = new System.Windows.Forms.Button();
            this.button_exit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_license
            // 
            this.label_license.Font = new System.Drawing.Font("Comic Sans MS", 14F, System.Drawing.FontStyle.Bold);
            this.label_license.Location = new System.Drawing.Point(12, 20);
            this.label_license.Name = "label_license";
            this.label_license.Size = new System.Drawing.Size(460, 80);
            this.label_license.TabIndex = 0;
            this.label_license.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_try
            // 
            this.button_try.Font = new System.Drawing.Font("Comic Sans MS", 12F);
            this.button_try.Location = new System.Drawing.Point(262, 120);
            this.button_try.Name = "button_try";
            this.button_try.Size = new System.Drawing.Size(150, 50);
            this.button_try.TabIndex = 1;
            this.button_try.Click += new System.EventHandler(this.button_try_Click);
            // 
            // button_exit
            // 
            this.button_exit.Font = new System.Drawing.Font("Comic Sans MS", 12F);
            this.button_exit.Location = new System.Drawing.Point(72, 120);
            this.button_exit.Name = "button_exit";
            this.button_exit.Size = new System.Drawing.Size(150, 50);
            this.button_exit.TabIndex = 2;
            this.button_exit.Click += new System.EventHandler(this.button_exit_Click);
            // 
            // Form5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 190);
            this.Controls.Add(this.label_license);
            this.Controls.Add(this.button_try);
            this.Controls.Add(this.button_exit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form5";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Form5_Load);
            this.ResumeLayout(false);

        }
    }
}
