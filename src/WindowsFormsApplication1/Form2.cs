/*
 * A settings dialog for the board form: Load puts each caption in the current language, paints the
 * color swatches and lists the activity's image categories. On Apply, the General and Colors tabs
 * are written row by row through Util.write_settings, and then the board reloads if one was given.
 * The Image Preferences tab has two levels: category covers while category is null, then the
 * pictures of one entered folder. Choosing an image reads its border and caption files, and each
 * edit writes them back, redraws that image and reloads the board's left panel. Recording is a
 * two-press toggle whose state lives in Util.global_variable.recording.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using static WindowsFormsApplication1.language;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Settings of the open board: General and Colors write settings.txt on Apply and refresh the
    /// board; Image Preferences edits the border, caption and sound of one category or picture.
    /// </summary>
    public class Form2 : Form
    {
        /// <summary>
        /// The board that opened this dialog; it is null after the parameterless constructor, so
        /// Apply and the image edits then skip refreshing it.
        /// </summary>
        private Form1 form1;
        /// <summary>
        /// The picture or category cover chosen in the editor, and the category folder whose
        /// pictures are shown; category is null while the categories are shown.
        /// </summary>
        private Button selected;
        /// <summary>
        /// Holds the full directory path of the entered folder, taken from a cover's Tag, not a
        /// bare folder name.
        /// </summary>
        private string category;
        /// <summary>
        /// The pending font name, set by load_radio_box or the font dialog and written only on
        /// Apply as row 19 of translate labels it.
        /// </summary>
        private string font_name;

        private System.ComponentModel.IContainer components = null;
        private TabControl tab_settings;
        private TabPage tab_general;
        private TabPage tab_image;
        private TabPage tab_color;
        private Button button_apply;
        private Button button_exit;
        private GroupBox group_audio;
        private CheckBox check_audio_left;
        private CheckBox check_audio_right;
        private CheckBox check_audio_sentence;
        private CheckBox check_play_sync;
        private GroupBox group_border;
        private CheckBox check_border;
        private GroupBox group_text;
        private CheckBox check_text;
        private GroupBox group_images;
        private CheckBox check_multiple_strip;
        private CheckBox check_randomization;
        private GroupBox group_font;
        private CheckBox check_same_font;
        private Label label_font;
        private Button button_font;
        private GroupBox group_switch;
        private CheckBox check_switch;
        private Label label_interval;
        private NumericUpDown numeric_interval;
        private GroupBox group_talk_clear;
        private CheckBox check_talk_clear;
        private Label label_color;
        private Panel panel_color_main;
        private Button button_color_strip;
        private Button button_color_left;
        private Button button_color_right;
        private GroupBox group_color_tab;
        private Button button_color_tab;
        private Label label_category;
        private FlowLayoutPanel flow_images;
        private Button button_enter;
        private Button button_back;
        private Panel panel_editor;
        private Label label_border;
        private ComboBox combo_border;
        private TextBox text_caption;
        private ComboBox combo_position;
        private Button button_text;
        private Button button_play_audio;
        private Button button_record;
        private ColorDialog color_dialog;
        private FontDialog font_dialog;

        /// <summary>
        /// Leaves form1 null, so nothing on a board is refreshed.
        /// </summary>
        public Form2()
        {
            InitializeComponent();
        }

        public Form2(Form1 form1)
        {
            this.form1 = form1;
            InitializeComponent();
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            // Every caption is read as translate.lang_form2[row, l], where the column is the
            // language index.
            int l = Util.global_variable.language;
            this.Text = Util.global_variable.version;
            button_exit.Text = translate.lang_form2[0, l];
            tab_general.Text = translate.lang_form2[1, l];
            tab_image.Text = translate.lang_form2[2, l];
            tab_color.Text = translate.lang_form2[3, l];
            group_audio.Text = translate.lang_form2[5, l];
            check_audio_left.Text = translate.lang_form2[6, l];
            check_audio_right.Text = translate.lang_form2[7, l];
            check_audio_sentence.Text = translate.lang_form2[8, l];
            check_play_sync.Text = translate.lang_form2[9, l];
            group_border.Text = translate.lang_form2[10, l];
            check_border.Text = translate.lang_form2[11, l];
            group_text.Text = translate.lang_form2[12, l];
            check_text.Text = translate.lang_form2[13, l];
            group_images.Text = translate.lang_form2[14, l];
            check_multiple_strip.Text = translate.lang_form2[15, l];
            check_randomization.Text = translate.lang_form2[16, l];
            group_font.Text = translate.lang_form2[17, l];
            check_same_font.Text = translate.lang_form2[18, l];
            button_font.Text = translate.lang_form2[20, l];
            group_switch.Text = translate.lang_form2[21, l];
            group_color_tab.Text = translate.lang_form2[21, l];
            button_color_tab.Text = translate.lang_form2[23, l];
            label_interval.Text = translate.lang_form2[24, l];
            button_apply.Text = translate.lang_form2[25, l];
            label_color.Text = translate.lang_form2[26, l];
            button_color_strip.Text = translate.lang_form2[27, l];
            button_color_right.Text = translate.lang_form2[28, l];
            button_color_left.Text = translate.lang_form2[29, l];
            label_border.Text = translate.lang_form2[43, l];
            button_back.Text = translate.lang_form2[41, l];
            button_text.Text = translate.lang_form2[44, l];
            button_play_audio.Text = translate.lang_form2[45, l];
            button_record.Text = translate.lang_form2[46, l];
            button_enter.Text = translate.lang_form2[50, l];
            group_talk_clear.Text = translate.lang_form2[55, l];
            check_talk_clear.Text = translate.lang_form2[54, l];
            // The position items must exist before image_Click sets combo_position.SelectedIndex,
            // or that assignment would be out of range.
            combo_position.Items.AddRange(Util.global_variable.list_text_position);
            // Called by hand because the switch's CheckedChanged handler has not set a caption
            // yet, so its text matches its current state.
            check_switch_CheckedChanged(check_switch, e);
            load_panel_color();
            // category is still null here, so the first list shows the category covers.
            load_images();
        }

        /// <summary>
        /// Shows the switches, font and scanning state of Util.global_variable.
        /// </summary>
        public void load_radio_box()
        {
            // Each switch is kept as an int in Util.global_variable, where only 1 counts as on and
            // any other value leaves the box unchecked.
            check_audio_left.Checked = Util.global_variable.audio_left == 1;
            check_audio_right.Checked = Util.global_variable.audio_right == 1;
            check_audio_sentence.Checked = Util.global_variable.audio_sentence == 1;
            check_play_sync.Checked = Util.global_variable.play_sync == 1;
            check_border.Checked = Util.global_variable.border == 1;
            check_text.Checked = Util.global_variable.text == 1;
            check_multiple_strip.Checked = Util.global_variable.multiple_strip == 1;
            check_randomization.Checked = Util.global_variable.randomization == 1;
            check_same_font.Checked = Util.global_variable.same_font == 1;
            check_talk_clear.Checked = Util.global_variable.talk_clear == 1;
            check_switch.Checked = Util.global_variable.tab == 1;
            // NumericUpDown throws ArgumentOutOfRangeException for a value outside its 1 to 60
            // range, so tab_interval must fall in that range.
            numeric_interval.Value = Util.global_variable.tab_interval;
            font_name = Util.global_variable.global_font;
            label_font.Text = translate.lang_form2[19, Util.global_variable.language] + ": " + font_name;
        }

        /// <summary>
        /// The swatches hold the pending colors: Apply reads them back from their BackColor, not
        /// from Util.global_variable.
        /// </summary>
        public void load_panel_color()
        {
            panel_color_main.BackColor = Util.global_variable.panel_main;
            button_color_strip.BackColor = Util.global_variable.panel_top;
            button_color_left.BackColor = Util.global_variable.panel_left;
            button_color_right.BackColor = Util.global_variable.panel_right;
            button_color_tab.BackColor = Util.global_variable.tab_color;
        }

        /// <summary>
        /// Produces the same 1 = on convention that load_radio_box reads back.
        /// </summary>
        private string switch_value(CheckBox box)
        {
            return box.Checked ? "1" : "0";
        }

        /// <summary>
        /// Writes every setting to its row of settings.txt, then the open board reloads them.
        /// </summary>
        private void button_apply_Click(object sender, EventArgs e)
        {
            // Rows 2 to 18 are written, and colors go in as the decimal string of ToArgb. For
            // example, Color.White gives 0xFFFFFFFF, which is written as "-1".
            Util util = new Util();
            util.write_settings(2, switch_value(check_audio_right));
            util.write_settings(3, switch_value(check_audio_sentence));
            util.write_settings(4, switch_value(check_multiple_strip));
            util.write_settings(5, switch_value(check_play_sync));
            util.write_settings(6, button_color_left.BackColor.ToArgb().ToString());
            util.write_settings(7, panel_color_main.BackColor.ToArgb().ToString());
            util.write_settings(8, button_color_right.BackColor.ToArgb().ToString());
            util.write_settings(9, button_color_strip.BackColor.ToArgb().ToString());
            util.write_settings(10, switch_value(check_text));
            util.write_settings(11, switch_value(check_border));
            util.write_settings(12, switch_value(check_audio_left));
            util.write_settings(13, switch_value(check_randomization));
            util.write_settings(14, font_name);
            util.write_settings(15, numeric_interval.Value.ToString());
            util.write_settings(16, switch_value(check_same_font));
            util.write_settings(17, button_color_tab.BackColor.ToArgb().ToString());
            util.write_settings(18, switch_value(check_talk_clear));
            // The switch state is not written to a row; it is only set in memory, before the board
            // reloads, so the board sees it.
            Util.global_variable.tab = check_switch.Checked ? 1 : 0;
            if (form1 != null)
            {
                form1.global_inizialization();
            }
        }

        private void check_switch_CheckedChanged(object sender, EventArgs e)
        {
            // Row 38 labels the switch while it is checked and row 22 while it is not.
            check_switch.Text = translate.lang_form2[check_switch.Checked ? 38 : 22, Util.global_variable.language];
        }

        private void button_font_Click(object sender, EventArgs e)
        {
            // A cancelled dialog leaves font_name as it was, and only the family name is kept, not
            // the size or style.
            if (font_dialog.ShowDialog() == DialogResult.OK)
            {
                font_name = font_dialog.Font.Name;
                label_font.Text = translate.lang_form2[19, Util.global_variable.language] + ": " + font_name;
            }
        }

        /// <summary>
        /// Shared by the main panel and the four swatch buttons. The clicked control's own
        /// BackColor is both the dialog's starting color and the place the result is stored, so
        /// Cancel changes nothing.
        /// </summary>
        private void color_Click(object sender, EventArgs e)
        {
            Control swatch = (Control)sender;
            color_dialog.Color = swatch.BackColor;
            if (color_dialog.ShowDialog() == DialogResult.OK)
            {
                swatch.BackColor = color_dialog.Color;
            }
        }

        /*IMAGE EDITOR*/
        /// <summary>
        /// Lists the category covers of the activity, or the pictures of the category entered,
        /// with the same files and rules as the board, drawn with create_border and create_text
        /// in mode 1.
        /// </summary>
        private void load_images()
        {
            // Clearing the list drops the old selection, so the editor is disabled until
            // image_Click picks an image in the new list.
            flow_images.Controls.Clear();
            selected = null;
            panel_editor.Enabled = false;
            button_enter.Enabled = false;
            button_back.Enabled = category != null;
            // Images live under path/user id/activity id/IMAGES, with one subfolder per category.
            DirectoryInfo fileEntryPath = new DirectoryInfo(Util.global_variable.path + "/" + Util.global_variable.global_user_id + "/" + Util.global_variable.global_activity_id + "/IMAGES");
            if (category == null)
            {
                label_category.Text = "";
                foreach (DirectoryInfo folder in fileEntryPath.GetDirectories("*"))
                {
                    // Only the cover named after the part of the folder name after the first "-"
                    // is listed. For example, a folder "a-7" looks for "folder7.jpg". A folder
                    // name with no "-" makes index 1 throw IndexOutOfRangeException.
                    foreach (FileInfo file in folder.GetFiles("folder" + folder.Name.Split('-')[1] + ".jpg"))
                    {
                        add_image(file, 0, new Size(Util.global_variable.folder_size_width, Util.global_variable.folder_size_height));
                    }
                }
            }
            else
            {
                DirectoryInfo folderPath = new DirectoryInfo(category);
                label_category.Text = translate.lang_form2[40, Util.global_variable.language] + " " + folderPath.Name;
                foreach (FileInfo file in folderPath.GetFiles("*.jpg"))
                {
                    // Covers and any file whose name holds a lowercase "x" anywhere are left out
                    // of the picture list.
                    if (file.Name.Contains("x") == false && file.Name.Contains("folder") == false)
                    {
                        add_image(file, 1, new Size(Util.global_variable.image_size_width, Util.global_variable.image_size_height));
                    }
                }
            }
        }

        /// <summary>
        /// Type 0 marks a cover and type 1 a picture. The Tag holds the full path, the directory
        /// and the file name, which image_file, button_enter_Click and redraw_selected read back.
        /// </summary>
        private void add_image(FileInfo file, int type, Size size)
        {
            string[] fileData = { file.FullName, file.DirectoryName, file.Name };
            Button picture = new Button();
            // The image is copied into a new Bitmap so the file stream can be closed, since an
            // Image from FromStream needs its stream kept open.
            Stream file_image = File.OpenRead(file.FullName);
            Image image = Image.FromStream(file_image);
            // Shrunk to fit inside the button and its border.
            float scale = Math.Min((size.Width - 16F) / image.Width, (size.Height - 16F) / image.Height);
            // With a 120x120 size and a 400x200 photo, the scale is min(104/400, 104/200) = 0.26,
            // which gives a 104x52 bitmap.
            picture.Image = new Bitmap(image, (int)(image.Width * scale), (int)(image.Height * scale));
            image.Dispose();
            file_image.Close();
            picture.FlatStyle = FlatStyle.Flat;
            picture.BackColor = Color.White;
            picture.ForeColor = Color.Black;
            picture.Size = size;
            picture.Tag = fileData;
            picture.Click += new EventHandler(this.image_Click);
            new Util().create_border(fileData, picture, flow_images.BackColor, type, 1);
            new Util().create_text(fileData, picture, type, 1);
            flow_images.Controls.Add(picture);
        }

        /// <summary>
        /// The file beside the chosen image with its id between prefix and suffix, named as Util
        /// names it: folder&lt;K&gt; for a cover, the part after "-" for a picture.
        /// </summary>
        private string image_file(string prefix, string suffix)
        {
            // Needs a selected image. For example, cover "folder7.jpg" with the prefix "type"
            // gives dir/typefolder7.txt, and picture "3-dog.jpg" gives dir/typedog.txt. Every "x"
            // is removed before the split.
            string[] info = (string[])selected.Tag;
            string image = info[2].Replace("x", "").Replace(".jpg", "");
            if (category != null)
            {
                image = image.Split('-')[1];
            }
            return info[1] + "/" + prefix + image + suffix;
        }

        private void image_Click(object sender, EventArgs e)
        {
            // Unhighlights every image so only the newly chosen one stays blue.
            foreach (Control picture in flow_images.Controls)
            {
                picture.BackColor = Color.White;
            }
            selected = (Button)sender;
            selected.BackColor = Color.LightSkyBlue;
            combo_border.Items.Clear();
            // Covers and pictures offer different border lists, so the list is rebuilt for each
            // selection.
            combo_border.Items.AddRange(category == null ? Util.global_variable.list_border_folder : Util.global_variable.list_border_image);
            // With no type file, the border index defaults to 0. A first line that is not a number
            // makes int.Parse throw, and an index past the list makes SelectedIndex throw.
            string[] border = { "0" };
            if (File.Exists(image_file("type", ".txt")))
            {
                border = File.ReadAllLines(image_file("type", ".txt"));
            }
            combo_border.SelectedIndex = int.Parse(border[0]);
            // With no info file, the caption is empty and the position is 0. The file's first line
            // is the caption and its second line is the position index.
            string[] text = { "", "0" };
            if (File.Exists(image_file("info", ".txt")))
            {
                text = File.ReadAllLines(image_file("info", ".txt"));
            }
            text_caption.Text = text[0];
            combo_position.SelectedIndex = int.Parse(text[1]);
            // Only a cover can be entered, since pictures have no deeper level.
            button_enter.Enabled = category == null;
            panel_editor.Enabled = true;
        }

        private void button_enter_Click(object sender, EventArgs e)
        {
            // The cover's directory becomes the entered folder, so load_images lists that folder's
            // pictures.
            category = ((string[])selected.Tag)[1];
            load_images();
        }

        private void button_back_Click(object sender, EventArgs e)
        {
            // Returning to null lists the covers again and disables Back.
            category = null;
            load_images();
        }

        /// <summary>
        /// Draws the chosen image again from its files, and the board's categories with it.
        /// </summary>
        private void redraw_selected()
        {
            // The type matches the current level, as it did when add_image first drew this image.
            int type = category == null ? 0 : 1;
            new Util().create_border((string[])selected.Tag, selected, flow_images.BackColor, type, 1);
            new Util().create_text((string[])selected.Tag, selected, type, 1);
            if (form1 != null)
            {
                // The board's left panel is reloaded so it shows the new border or caption.
                form1.LoadLeftPanel();
            }
        }

        private void combo_border_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only on a user's choice, so setting SelectedIndex in
            // image_Click does not write the file back. Row 0 of the type file holds the border
            // index.
            new Util().write_border(0, combo_border.SelectedIndex.ToString(), image_file("type", ".txt"));
            redraw_selected();
        }

        private void button_text_Click(object sender, EventArgs e)
        {
            // The caption goes to row 0 and the position to row 1, both written before
            // redraw_selected reads the file.
            new Util().write_text(0, text_caption.Text, image_file("info", ".txt"));
            new Util().write_text(1, combo_position.SelectedIndex.ToString(), image_file("info", ".txt"));
            redraw_selected();
        }

        private void button_play_audio_Click(object sender, EventArgs e)
        {
            // The sound file sits beside the image as its id followed by "_c.wav".
            new Util().Playfile(image_file("", "_c.wav"), 1);
        }

        /// <summary>
        /// The first press starts recording, the second saves it as the sound of the chosen image.
        /// </summary>
        private void button_record_Click(object sender, EventArgs e)
        {
            // The flag is shared state rather than a field of this form, so if it is already 1
            // when the dialog opens, the first press saves. The save goes to whichever image is
            // selected at the second press.
            if (Util.global_variable.recording == 0)
            {
                new Util().record_audio();
                Util.global_variable.recording = 1;
                button_record.Text = translate.lang_form2[47, Util.global_variable.language];
            }
            else
            {
                new Util().save_audio(image_file("", "_c.wav"));
                Util.global_variable.recording = 0;
                button_record.Text = translate.lang_form2[46, Util.global_variable.language];
            }
        }

        private void button_exit_Click(object sender, EventArgs e)
        {
            // Closing writes nothing, so any General or Colors change not yet applied is lost.
            this.Close();
        }

        /// <summary>
        /// Disposes the designer container if one was created, then the form's own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three tabs. The interval is limited to 1 to 60 with a default of 3, the
        /// caption is limited to 40 characters, and both combo boxes accept only listed items. All
        /// five color swatches share color_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.tab_settings = new System.Windows.Forms.TabControl();
            this.tab_general = new System.Windows.Forms.TabPage();
            this.tab_image = new System.Windows.Forms.TabPage();
            this.tab_color = new System.Windows.Forms.TabPage();
            this.button_apply = new System.Windows.Forms.Button();
            this.button_exit = new System.Windows.Forms.Button();
            this.group_audio = new System.Windows.Forms.GroupBox();
            this.check_audio_left = new System.Windows.Forms.CheckBox();
            this.check_audio_right = new System.Windows.Forms.CheckBox();
            this.check_audio_sentence = new System.Windows.Forms.CheckBox();
            this.check_play_sync = new System.Windows.Forms.CheckBox();
            this.group_border = new System.Windows.Forms.GroupBox();
            this.check_border = new System.Windows.Forms.CheckBox();
            this.group_text = new System.Windows.Forms.GroupBox();
            this.check_text = new System.Windows.Forms.CheckBox();
            this.group_images = new System.Windows.Forms.GroupBox();
            this.check_multiple_strip = new System.Windows.Forms.CheckBox();
            this.check_randomization = new System.Windows.Forms.CheckBox();
            this.group_font = new System.Windows.Forms.GroupBox();
            this.check_same_font = new System.Windows.Forms.CheckBox();
            this.label_font = new System.Windows.Forms.Label();
            this.button_font = new System.Windows.Forms.Button();
            this.group_switch = new System.Windows.Forms.GroupBox();
            this.check_switch = new System.Windows.Forms.CheckBox();
            this.label_interval = new System.Windows.Forms.Label();
            this.numeric_interval = new System.Windows.Forms.NumericUpDown();
            this.group_talk_clear = new System.Windows.Forms.GroupBox();
            this.check_talk_clear = new System.Windows.Forms.CheckBox();
            this.label_color = new System.Windows.Forms.Label();
            this.panel_color_main = new System.Windows.Forms.Panel();
            this.button_color_strip = new System.Windows.Forms.Button();
            this.button_color_left = new System.Windows.Forms.Button();
            this.button_color_right = new System.Windows.Forms.Button();
            this.group_color_tab = new System.Windows.Forms.GroupBox();
            this.button_color_tab = new System.Windows.Forms.Button();
            this.label_category = new System.Windows.Forms.Label();
            this.flow_images = new System.Windows.Forms.FlowLayoutPanel();
            this.button_enter = new System.Windows.Forms.Button();
            this.button_back = new System.Windows.Forms.Button();
            this.panel_editor = new System.Windows.Forms.Panel();
            this.label_border = new System.Windows.Forms.Label();
            this.combo_border = new System.Windows.Forms.ComboBox();
            this.text_caption = new System.Windows.Forms.TextBox();
            this.combo_position = new System.Windows.Forms.ComboBox();
            this.button_text = new System.Windows.Forms.Button();
            this.button_play_audio = new System.Windows.Forms.Button();
            this.button_record = new System.Windows.Forms.Button();
            this.color_dialog = new System.Windows.Forms.ColorDialog();
            this.font_dialog = new System.Windows.Forms.FontDialog();
            this.tab_settings.SuspendLayout();
            this.tab_general.SuspendLayout();
            this.tab_image.SuspendLayout();
            this.tab_color.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_interval)).BeginInit();
            this.SuspendLayout();
            // 
            // tab_settings
            // 
            this.tab_settings.Controls.Add(this.tab_general);
            this.tab_settings.Controls.Add(this.tab_image);
            this.tab_settings.Controls.Add(this.tab_color);
            this.tab_settings.Location = new System.Drawing.Point(12, 12);
            this.tab_settings.Name = "tab_settings";
            this.tab_settings.SelectedIndex = 0;
            this.tab_settings.Size = new System.Drawing.Size(776, 430);
            this.tab_settings.TabIndex = 0;
            // 
            // tab_general
            // 
            this.tab_general.Controls.Add(this.group_audio);
            this.tab_general.Controls.Add(this.group_border);
            this.tab_general.Controls.Add(this.group_text);
            this.tab_general.Controls.Add(this.group_images);
            this.tab_general.Controls.Add(this.group_font);
            this.tab_general.Controls.Add(this.group_switch);
            this.tab_general.Controls.Add(this.group_talk_clear);
            this.tab_general.Name = "tab_general";
            this.tab_general.TabIndex = 0;
            // 
            // group_audio
            // 
            this.group_audio.Controls.Add(this.check_audio_left);
            this.group_audio.Controls.Add(this.check_audio_right);
            this.group_audio.Controls.Add(this.check_audio_sentence);
            this.group_audio.Controls.Add(this.check_play_sync);
            this.group_audio.Location = new System.Drawing.Point(10, 10);
            this.group_audio.Name = "group_audio";
            this.group_audio.Size = new System.Drawing.Size(370, 125);
            this.group_audio.TabIndex = 0;
            // 
            // check_audio_left
            // 
            this.check_audio_left.AutoSize = true;
            this.check_audio_left.Location = new System.Drawing.Point(15, 22);
            this.check_audio_left.Name = "check_audio_left";
            this.check_audio_left.TabIndex = 0;
            // 
            // check_audio_right
            // 
            this.check_audio_right.AutoSize = true;
            this.check_audio_right.Location = new System.Drawing.Point(15, 47);
            this.check_audio_right.Name = "check_audio_right";
            this.check_audio_right.TabIndex = 1;
            // 
            // check_audio_sentence
            // 
            this.check_audio_sentence.AutoSize = true;
            this.check_audio_sentence.Location = new System.Drawing.Point(15, 72);
            this.check_audio_sentence.Name = "check_audio_sentence";
            this.check_audio_sentence.TabIndex = 2;
            // 
            // check_play_sync
            // 
            this.check_play_sync.AutoSize = true;
            this.check_play_sync.Location = new System.Drawing.Point(15, 97);
            this.check_play_sync.Name = "check_play_sync";
            this.check_play_sync.TabIndex = 3;
            // 
            // group_border
            // 
            this.group_border.Controls.Add(this.check_border);
            this.group_border.Location = new System.Drawing.Point(10, 140);
            this.group_border.Name = "group_border";
            this.group_border.Size = new System.Drawing.Size(370, 55);
            this.group_border.TabIndex = 1;
            // 
            // check_border
            // 
            this.check_border.AutoSize = true;
            this.check_border.Location = new System.Drawing.Point(15, 22);
            this.check_border.Name = "check_border";
            this.check_border.TabIndex = 0;
            // 
            // group_text
            // 
            this.group_text.Controls.Add(this.check_text);
            this.group_text.Location = new System.Drawing.Point(10, 200);
            this.group_text.Name = "group_text";
            this.group_text.Size = new System.Drawing.Size(370, 55);
            this.group_text.TabIndex = 2;
            // 
            // check_text
            // 
            this.check_text.AutoSize = true;
            this.check_text.Location = new System.Drawing.Point(15, 22);
            this.check_text.Name = "check_text";
            this.check_text.TabIndex = 0;
            // 
            // group_images
            // 
            this.group_images.Controls.Add(this.check_multiple_strip);
            this.group_images.Controls.Add(this.check_randomization);
            this.group_images.Location = new System.Drawing.Point(10, 260);
            this.group_images.Name = "group_images";
            this.group_images.Size = new System.Drawing.Size(370, 110);
            this.group_images.TabIndex = 3;
            // 
            // check_multiple_strip
            // 
            this.check_multiple_strip.AutoSize = true;
            this.check_multiple_strip.Location = new System.Drawing.Point(15, 22);
            this.check_multiple_strip.Name = "check_multiple_strip";
            this.check_multiple_strip.TabIndex = 0;
            // 
            // check_randomization
            // 
            this.check_randomization.AutoSize = true;
            this.check_randomization.Location = new System.Drawing.Point(15, 62);
            this.check_randomization.Name = "check_randomization";
            this.check_randomization.TabIndex = 1;
            // 
            // group_font
            // 
            this.group_font.Controls.Add(this.check_same_font);
            this.group_font.Controls.Add(this.label_font);
            this.group_font.Controls.Add(this.button_font);
            this.group_font.Location = new System.Drawing.Point(390, 10);
            this.group_font.Name = "group_font";
            this.group_font.Size = new System.Drawing.Size(370, 125);
            this.group_font.TabIndex = 4;
            // 
            // check_same_font
            // 
            this.check_same_font.AutoSize = true;
            this.check_same_font.Location = new System.Drawing.Point(15, 22);
            this.check_same_font.Name = "check_same_font";
            this.check_same_font.TabIndex = 0;
            // 
            // label_font
            // 
            this.label_font.AutoSize = true;
            this.label_font.Location = new System.Drawing.Point(15, 65);
            this.label_font.Name = "label_font";
            this.label_font.TabIndex = 1;
            // 
            // button_font
            // 
            this.button_font.Location = new System.Drawing.Point(15, 88);
            this.button_font.Name = "button_font";
            this.button_font.Size = new System.Drawing.Size(160, 28);
            this.button_font.TabIndex = 2;
            this.button_font.Click += new System.EventHandler(this.button_font_Click);
            // 
            // group_switch
            // 
            this.group_switch.Controls.Add(this.check_switch);
            this.group_switch.Controls.Add(this.label_interval);
            this.group_switch.Controls.Add(this.numeric_interval);
            this.group_switch.Location = new System.Drawing.Point(390, 140);
            this.group_switch.Name = "group_switch";
            this.group_switch.Size = new System.Drawing.Size(370, 115);
            this.group_switch.TabIndex = 5;
            // 
            // check_switch
            // 
            this.check_switch.Appearance = System.Windows.Forms.Appearance.Button;
            this.check_switch.Location = new System.Drawing.Point(15, 25);
            this.check_switch.Name = "check_switch";
            this.check_switch.Size = new System.Drawing.Size(160, 45);
            this.check_switch.TabIndex = 0;
            this.check_switch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.check_switch.CheckedChanged += new System.EventHandler(this.check_switch_CheckedChanged);
            // 
            // label_interval
            // 
            this.label_interval.AutoSize = true;
            this.label_interval.Location = new System.Drawing.Point(195, 25);
            this.label_interval.Name = "label_interval";
            this.label_interval.TabIndex = 1;
            // 
            // numeric_interval
            // 
            this.numeric_interval.Location = new System.Drawing.Point(195, 75);
            this.numeric_interval.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numeric_interval.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numeric_interval.Name = "numeric_interval";
            this.numeric_interval.Size = new System.Drawing.Size(60, 20);
            this.numeric_interval.TabIndex = 2;
            this.numeric_interval.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // group_talk_clear
            // 
            this.group_talk_clear.Controls.Add(this.check_talk_clear);
            this.group_talk_clear.Location = new System.Drawing.Point(390, 260);
            this.group_talk_clear.Name = "group_talk_clear";
            this.group_talk_clear.Size = new System.Drawing.Size(370, 55);
            this.group_talk_clear.TabIndex = 6;
            // 
            // check_talk_clear
            // 
            this.check_talk_clear.AutoSize = true;
            this.check_talk_clear.Location = new System.Drawing.Point(15, 22);
            this.check_talk_clear.Name = "check_talk_clear";
            this.check_talk_clear.TabIndex = 0;
            // 
            // tab_image
            // 
            this.tab_image.Controls.Add(this.label_category);
            this.tab_image.Controls.Add(this.flow_images);
            this.tab_image.Controls.Add(this.button_enter);
            this.tab_image.Controls.Add(this.button_back);
            this.tab_image.Controls.Add(this.panel_editor);
            this.tab_image.Name = "tab_image";
            this.tab_image.TabIndex = 1;
            // 
            // label_category
            // 
            this.label_category.AutoSize = true;
            this.label_category.Location = new System.Drawing.Point(10, 10);
            this.label_category.Name = "label_category";
            this.label_category.TabIndex = 0;
            // 
            // flow_images
            // 
            this.flow_images.AutoScroll = true;
            this.flow_images.BackColor = System.Drawing.Color.White;
            this.flow_images.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flow_images.Location = new System.Drawing.Point(10, 35);
            this.flow_images.Name = "flow_images";
            this.flow_images.Size = new System.Drawing.Size(480, 355);
            this.flow_images.TabIndex = 1;
            // 
            // button_enter
            // 
            this.button_enter.Location = new System.Drawing.Point(505, 35);
            this.button_enter.Name = "button_enter";
            this.button_enter.Size = new System.Drawing.Size(120, 50);
            this.button_enter.TabIndex = 2;
            this.button_enter.Click += new System.EventHandler(this.button_enter_Click);
            // 
            // button_back
            // 
            this.button_back.Location = new System.Drawing.Point(635, 35);
            this.button_back.Name = "button_back";
            this.button_back.Size = new System.Drawing.Size(120, 50);
            this.button_back.TabIndex = 3;
            this.button_back.Click += new System.EventHandler(this.button_back_Click);
            // 
            // panel_editor
            // 
            this.panel_editor.Controls.Add(this.label_border);
            this.panel_editor.Controls.Add(this.combo_border);
            this.panel_editor.Controls.Add(this.text_caption);
            this.panel_editor.Controls.Add(this.combo_position);
            this.panel_editor.Controls.Add(this.button_text);
            this.panel_editor.Controls.Add(this.button_play_audio);
            this.panel_editor.Controls.Add(this.button_record);
            this.panel_editor.Location = new System.Drawing.Point(505, 95);
            this.panel_editor.Name = "panel_editor";
            this.panel_editor.Size = new System.Drawing.Size(250, 295);
            this.panel_editor.TabIndex = 4;
            // 
            // label_border
            // 
            this.label_border.AutoSize = true;
            this.label_border.Location = new System.Drawing.Point(0, 5);
            this.label_border.Name = "label_border";
            this.label_border.TabIndex = 0;
            // 
            // combo_border
            // 
            this.combo_border.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_border.Location = new System.Drawing.Point(0, 25);
            this.combo_border.Name = "combo_border";
            this.combo_border.Size = new System.Drawing.Size(250, 21);
            this.combo_border.TabIndex = 1;
            this.combo_border.SelectionChangeCommitted += new System.EventHandler(this.combo_border_SelectionChangeCommitted);
            // 
            // text_caption
            // 
            this.text_caption.Location = new System.Drawing.Point(0, 70);
            this.text_caption.MaxLength = 40;
            this.text_caption.Name = "text_caption";
            this.text_caption.Size = new System.Drawing.Size(250, 20);
            this.text_caption.TabIndex = 2;
            // 
            // combo_position
            // 
            this.combo_position.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_position.Location = new System.Drawing.Point(0, 98);
            this.combo_position.Name = "combo_position";
            this.combo_position.Size = new System.Drawing.Size(250, 21);
            this.combo_position.TabIndex = 3;
            // 
            // button_text
            // 
            this.button_text.Location = new System.Drawing.Point(0, 127);
            this.button_text.Name = "button_text";
            this.button_text.Size = new System.Drawing.Size(250, 35);
            this.button_text.TabIndex = 4;
            this.button_text.Click += new System.EventHandler(this.button_text_Click);
            // 
            // button_play_audio
            // 
            this.button_play_audio.Location = new System.Drawing.Point(0, 185);
            this.button_play_audio.Name = "button_play_audio";
            this.button_play_audio.Size = new System.Drawing.Size(250, 45);
            this.button_play_audio.TabIndex = 5;
            this.button_play_audio.Click += new System.EventHandler(this.button_play_audio_Click);
            // 
            // button_record
            // 
            this.button_record.Location = new System.Drawing.Point(0, 240);
            this.button_record.Name = "button_record";
            this.button_record.Size = new System.Drawing.Size(250, 50);
            this.button_record.TabIndex = 6;
            this.button_record.Click += new System.EventHandler(this.button_record_Click);
            // 
            // tab_color
            // 
            this.tab_color.Controls.Add(this.label_color);
            this.tab_color.Controls.Add(this.panel_color_main);
            this.tab_color.Controls.Add(this.group_color_tab);
            this.tab_color.Name = "tab_color";
            this.tab_color.TabIndex = 2;
            // 
            // label_color
            // 
            this.label_color.AutoSize = true;
            this.label_color.Location = new System.Drawing.Point(10, 10);
            this.label_color.Name = "label_color";
            this.label_color.TabIndex = 0;
            // 
            // panel_color_main
            // 
            this.panel_color_main.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_color_main.Controls.Add(this.button_color_strip);
            this.panel_color_main.Controls.Add(this.button_color_left);
            this.panel_color_main.Controls.Add(this.button_color_right);
            this.panel_color_main.Location = new System.Drawing.Point(10, 40);
            this.panel_color_main.Name = "panel_color_main";
            this.panel_color_main.Size = new System.Drawing.Size(500, 340);
            this.panel_color_main.TabIndex = 1;
            this.panel_color_main.Click += new System.EventHandler(this.color_Click);
            // 
            // button_color_strip
            // 
            this.button_color_strip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_color_strip.Location = new System.Drawing.Point(160, 15);
            this.button_color_strip.Name = "button_color_strip";
            this.button_color_strip.Size = new System.Drawing.Size(320, 100);
            this.button_color_strip.TabIndex = 0;
            this.button_color_strip.Click += new System.EventHandler(this.color_Click);
            // 
            // button_color_left
            // 
            this.button_color_left.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_color_left.Location = new System.Drawing.Point(15, 135);
            this.button_color_left.Name = "button_color_left";
            this.button_color_left.Size = new System.Drawing.Size(120, 185);
            this.button_color_left.TabIndex = 1;
            this.button_color_left.Click += new System.EventHandler(this.color_Click);
            // 
            // button_color_right
            // 
            this.button_color_right.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_color_right.Location = new System.Drawing.Point(160, 135);
            this.button_color_right.Name = "button_color_right";
            this.button_color_right.Size = new System.Drawing.Size(320, 185);
            this.button_color_right.TabIndex = 2;
            this.button_color_right.Click += new System.EventHandler(this.color_Click);
            // 
            // group_color_tab
            // 
            this.group_color_tab.Controls.Add(this.button_color_tab);
            this.group_color_tab.Location = new System.Drawing.Point(530, 40);
            this.group_color_tab.Name = "group_color_tab";
            this.group_color_tab.Size = new System.Drawing.Size(220, 140);
            this.group_color_tab.TabIndex = 2;
            // 
            // button_color_tab
            // 
            this.button_color_tab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_color_tab.Location = new System.Drawing.Point(15, 25);
            this.button_color_tab.Name = "button_color_tab";
            this.button_color_tab.Size = new System.Drawing.Size(190, 100);
            this.button_color_tab.TabIndex = 0;
            this.button_color_tab.Click += new System.EventHandler(this.color_Click);
            // 
            // button_apply
            // 
            this.button_apply.Location = new System.Drawing.Point(588, 450);
            this.button_apply.Name = "button_apply";
            this.button_apply.Size = new System.Drawing.Size(200, 40);
            this.button_apply.TabIndex = 1;
            this.button_apply.Click += new System.EventHandler(this.button_apply_Click);
            // 
            // button_exit
            // 
            this.button_exit.Location = new System.Drawing.Point(12, 450);
            this.button_exit.Name = "button_exit";
            this.button_exit.Size = new System.Drawing.Size(120, 40);
            this.button_exit.TabIndex = 2;
            this.button_exit.Click += new System.EventHandler(this.button_exit_Click);
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 502);
            this.Controls.Add(this.tab_settings);
            this.Controls.Add(this.button_apply);
            this.Controls.Add(this.button_exit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Form2_Load);
            this.tab_settings.ResumeLayout(false);
            this.tab_general.ResumeLayout(false);
            this.tab_image.ResumeLayout(false);
            this.tab_image.PerformLayout();
            this.tab_color.ResumeLayout(false);
            this.tab_color.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_interval)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
