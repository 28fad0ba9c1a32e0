/*
 * Lists the students read from users.txt under the shared data path. The raw lines are kept in
 * users so that a list position maps back to its line and id. Opening a student stores its id and
 * name in Util.global_variable, hides this form and hands it to Form6, which shows it again when
 * it closes. Rename and delete go through Util, and the file is then read again so the list and
 * the array stay in step. Both are refused while autorization is 0.
 */
using System;
using System.IO;
using System.Windows.Forms;

using static WindowsFormsApplication1.language;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// The students of users.txt, a row "id-name" each. A double click on a name opens its
    /// activities; closing this form ends the program.
    /// </summary>
    public class Form4 : Form
    {
        /// <summary>
        /// Raw lines of users.txt in file order; entry i backs list item i, so an index taken from
        /// the list picks the full "id-name" line.
        /// </summary>
        private string[] users;

        private System.ComponentModel.IContainer components = null;
        private Label label_select;
        private ListBox list_users;
        private Button button_edit;
        private Button button_delete;
        private Button button_exit;

        public Form4()
        {
            InitializeComponent();
        }

        private void Form4_Load(object sender, EventArgs e)
        {
            this.Text = Util.global_variable.version;
            label_select.Text = translate.lang_form4[3, Util.global_variable.language];
            button_edit.Text = translate.lang_form4[4, Util.global_variable.language];
            button_delete.Text = translate.lang_form4[5, Util.global_variable.language];
            button_exit.Text = translate.lang_form4[0, Util.global_variable.language];
            load_users();
        }

        private void load_users()
        {
            users = File.ReadAllLines(Util.global_variable.path + "/" + "users.txt");
            // Without the Clear, a reload after a rename or delete would add every name a second
            // time.
            list_users.Items.Clear();
            foreach (string user in users)
            {
                // Shows everything after the first '-', so "7-Ana" shows "Ana"; a line with no '-'
                // gives IndexOf -1, so the whole line is shown.
                list_users.Items.Add(user.Substring(user.IndexOf('-') + 1));
            }
        }

        private void list_users_DoubleClick(object sender, EventArgs e)
        {
            if (list_users.SelectedIndex >= 0)
            {
                // The id is the part before the first '-', so "7-Ana" gives "7". Both globals must
                // be set before Form6 is built, because its Load reads them.
                Util.global_variable.global_user_id = users[list_users.SelectedIndex].Split('-')[0];
                Util.global_variable.global_user_name = list_users.SelectedItem.ToString();
                // Hidden rather than closed, since closing would fire Form4_FormClosed and end the
                // program; Form6 shows it again when it closes.
                this.Hide();
                new Form6(this).Show();
            }
        }

        private void button_edit_Click(object sender, EventArgs e)
        {
            if (Util.global_variable.autorization == 0)
            {
                MessageBox.Show(translate.mess[13, Util.global_variable.language], translate.mess[6, Util.global_variable.language], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (list_users.SelectedIndex >= 0)
            {
                Form7 rename = new Form7(list_users.SelectedItem.ToString(), 0);
                if (rename.ShowDialog() == DialogResult.OK)
                {
                    // Util gets the full original line, not just the shown name. The list is then
                    // reloaded so its indexes match the file again.
                    new Util().update_user(users[list_users.SelectedIndex], rename.new_name);
                    load_users();
                }
            }
        }

        private void button_delete_Click(object sender, EventArgs e)
        {
            if (Util.global_variable.autorization == 0)
            {
                MessageBox.Show(translate.mess[7, Util.global_variable.language], translate.mess[6, Util.global_variable.language], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (list_users.SelectedIndex >= 0 && MessageBox.Show(translate.mess[12, Util.global_variable.language] + list_users.SelectedItem + " " + translate.mess[11, Util.global_variable.language], translate.mess[10, Util.global_variable.language], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Reached only after a Yes, and only with a selection, because && skips the
                // question when nothing is selected.
                new Util().delete_user(users[list_users.SelectedIndex]);
                load_users();
            }
        }

        private void button_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Form4_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Application.Exit closes every open form, including Form5, which stays hidden after
            // Try.
            Application.Exit();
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
            this.label_select = new System.Windows.Forms.Label();
            this.list_users = new System.Windows.Forms.ListBox();
            this.button_edit = new System.Windows.Forms.Button();
            this.button_delete = new System.Windows.Forms.Button();
            this.button_exit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_select
            // 
            this.label_select.AutoSize = true;
            this.label_select.Font = new System.Drawing.Font("Comic Sans MS", 14F, System.Drawing.FontStyle.Bold);
            this.label_select.Location = new System.Drawing.Point(12, 12);
            this.label_select.Name = "label_select";
            this.label_select.TabIndex = 0;
            // 
            // list_users
            // 
            this.list_users.Font = new System.Drawing.Font("Comic Sans MS", 14F);
            this.list_users.Location = new System.Drawing.Point(12, 50);
            this.list_users.Name = "list_users";
            this.list_users.Size = new System.Drawing.Size(300, 300);
            this.list_users.TabIndex = 1;
            this.list_users.DoubleClick += new System.EventHandler(this.list_users_DoubleClick);
            // 
            // button_edit
            // 
            this.button_edit.Location = new System.Drawing.Point(330, 50);
            this.button_edit.Name = "button_edit";
            this.button_edit.Size = new System.Drawing.Size(120, 40);
            this.button_edit.TabIndex = 2;
            this.button_edit.Click += new System.EventHandler(this.button_edit_Click);
            // 
            // button_delete
            // 
            this.button_delete.Location = new System.Drawing.Point(330, 100);
            this.button_delete.Name = "button_delete";
            this.button_delete.Size = new System.Drawing.Size(120, 40);
            this.button_delete.TabIndex = 3;
            this.button_delete.Click += new System.EventHandler(this.button_delete_Click);
            // 
            // button_exit
            // 
            this.button_exit.Location = new System.Drawing.Point(330, 310);
            this.button_exit.Name = "button_exit";
            this.button_exit.Size = new System.Drawing.Size(120, 40);
            this.button_exit.TabIndex = 4;
            this.button_exit.Click += new System.EventHandler(this.button_exit_Click);
            // 
            // Form4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 366);
            this.Controls.Add(this.label_select);
            this.Controls.Add(this.list_users);
            this.Controls.Add(this.button_edit);
            this.Controls.Add(this.button_delete);
            this.Controls.Add(this.button_exit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form4";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form4_FormClosed);
            this.Load += new System.EventHandler(this.Form4_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
