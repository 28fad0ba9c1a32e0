/*
 * Lists the activities of the student chosen in Form4, read from activity.txt in a folder named by
 * that student's id. The raw lines are kept in activities so that a list position maps back to its
 * line. Opening one stores its id and name in Util.global_variable, hides this form and passes it
 * to Form1. Rename and delete go through Util and reload the file, and both are refused while
 * autorization is 0. Closing this form, by Exit or by the window, shows the hidden Form4 again.
 */
using System;
using System.IO;
using System.Windows.Forms;

using static WindowsFormsApplication1.language;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// The activities of the chosen student, from its activity.txt, a row "id-name" each. A
    /// double click on one opens its board; closing this form shows the students again.
    /// </summary>
    public class Form6 : Form
    {
        /// <summary>
        /// Raw lines of activity.txt in file order; entry i backs list item i.
        /// </summary>
        private string[] activities;
        /// <summary>
        /// The hidden student list, kept so that closing this form can show it again.
        /// </summary>
        private Form4 form4;

        private System.ComponentModel.IContainer components = null;
        private Label label_select;
        private ListBox list_activities;
        private Button button_edit;
        private Button button_delete;
        private Button button_exit;

        public Form6(Form4 form4)
        {
            this.form4 = form4;
            InitializeComponent();
        }

        private void Form6_Load(object sender, EventArgs e)
        {
            this.Text = Util.global_variable.version;
            // The heading places the student name, which Form4 stored before creating this form,
            // between two translated pieces.
            label_select.Text = translate.lang_form6[3, Util.global_variable.language] + Util.global_variable.global_user_name + translate.lang_form6[7, Util.global_variable.language];
            button_edit.Text = translate.lang_form6[4, Util.global_variable.language];
            button_delete.Text = translate.lang_form6[5, Util.global_variable.language];
            button_exit.Text = translate.lang_form6[0, Util.global_variable.language];
            load_activities();
        }

        private void load_activities()
        {
            // For user id "7" this reads path + "/7/activity.txt", so each student has a folder of
            // its own.
            activities = File.ReadAllLines(Util.global_variable.path + "/" + Util.global_variable.global_user_id + "/" + "activity.txt");
            list_activities.Items.Clear();
            foreach (string activity in activities)
            {
                // Shows the text after the first '-', so "3-Reading" shows "Reading".
                list_activities.Items.Add(activity.Substring(activity.IndexOf('-') + 1));
            }
        }

        private void list_activities_DoubleClick(object sender, EventArgs e)
        {
            if (list_activities.SelectedIndex >= 0)
            {
                // Set before Form1 is created so that it can read the chosen activity; "3-Reading"
                // gives id "3".
                Util.global_variable.global_activity_id = activities[list_activities.SelectedIndex].Split('-')[0];
                Util.global_variable.global_activity_name = list_activities.SelectedItem.ToString();
                this.Hide();
                new Form1(this).Show();
            }
        }

        private void button_edit_Click(object sender, EventArgs e)
        {
            if (Util.global_variable.autorization == 0)
            {
                MessageBox.Show(translate.mess[19, Util.global_variable.language], translate.mess[6, Util.global_variable.language], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (list_activities.SelectedIndex >= 0)
            {
                // Type 1 makes Form7 use its activity messages when the name is empty.
                Form7 rename = new Form7(list_activities.SelectedItem.ToString(), 1);
                if (rename.ShowDialog() == DialogResult.OK)
                {
                    // Util gets the whole original line, and the reload that follows keeps the
                    // list indexes matching the file.
                    new Util().update_activity(activities[list_activities.SelectedIndex], rename.new_name);
                    load_activities();
                }
            }
        }

        private void button_delete_Click(object sender, EventArgs e)
        {
            if (Util.global_variable.autorization == 0)
            {
                MessageBox.Show(translate.mess[20, Util.global_variable.language], translate.mess[6, Util.global_variable.language], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (list_activities.SelectedIndex >= 0 && MessageBox.Show(translate.mess[21, Util.global_variable.language] + list_activities.SelectedItem, translate.mess[22, Util.global_variable.language], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Reached only after a Yes, and only with a selection, because && skips the
                // question otherwise.
                new Util().delete_activity(activities[list_activities.SelectedIndex]);
                load_activities();
            }
        }

        private void button_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Form6_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Form4 was only hidden when this form opened, so this returns to the student list.
            form4.Show();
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
            this.list_activities = new System.Windows.Forms.ListBox();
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
            // list_activities
            // 
            this.list_activities.Font = new System.Drawing.Font("Comic Sans MS", 14F);
            this.list_activities.Location = new System.Drawing.Point(12, 50);
            this.list_activities.Name = "list_activities";
            this.list_activities.Size = new System.Drawing.Size(300, 300);
            this.list_activities.TabIndex = 1;
            this.list_activities.DoubleClick += new System.EventHandler(this.list_activities_DoubleClick);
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
            // Form6
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 366);
            this.Controls.Add(this.label_select);
            this.Controls.Add(this.list_activities);
            this.Controls.Add(this.button_edit);
            this.Controls.Add(this.button_delete);
            this.Controls.Add(this.button_exit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form6";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form6_FormClosed);
            this.Load += new System.EventHandler(this.Form6_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
