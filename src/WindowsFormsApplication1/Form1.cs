/*
 * Runs a picture board of three panels. The left panel holds one button per category subfolder of
 * the current user's activity IMAGES folder. A press on a left button fills the right panel with
 * that folder's pictures, and a press on a right picture appends a copy to the top strip, which
 * can be played in order or cleared. State is shared through static fields of the nested
 * global_variable class and of Util.global_variable, so it outlives a single Form1 instance.
 * Form1_Load runs global_inizialization, which loads settings, empties the panels and rebuilds the
 * left one; when the tab setting is 1, timer_left and then timer_right step through the buttons,
 * highlighting each and moving the mouse cursor onto it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;


using CalmeFen.Properties;
using static WindowsFormsApplication1.language;



namespace WindowsFormsApplication1
{
    /// <summary>
    /// Both constructors store their caller forms before calling InitializeComponent; which
    /// constructor was used decides whether closing this window shows another form again.
    /// </summary>
    public class Form1 : Form
                 
    {

        /// <summary>
        /// Holds the board's counters as static fields, so their values persist across windows and
        /// must be reset explicitly; clean_panel, clear_strip_Click and the reset_timer methods do
        /// so.
        /// </summary>
        public class global_variable
        {
            /// <summary>
            /// X coordinate of the right edge of the last strip button; the next one is placed 30
            /// px past it, so 0 puts the first at X 30.
            /// </summary>
            public static int previous_position = 0;
            /// <summary>
            /// Number of buttons in the strip; it is recounted after a removal and written into
            /// slot 6 of each new strip button's tag.
            /// </summary>
            public static int counter_strip = 0;
            public static int location_instrip = 0;
            public static ArrayList images_in_strip = new ArrayList();
            /// <summary>
            /// Y position below the last left-panel button plus its 9 px gap, or 5 when no buttons
            /// were made; position_button uses it to pick the horizontal offset.
            /// </summary>
            public static int panel_left_lenght = 0;
            /// <summary>
            /// Counts presses on right-panel pictures since the last clear; with autorization 0,
            /// the third and later presses show a message instead of adding to the strip.
            /// </summary>
            public static int number_of_click = 0;


            //TAB
            public static int loop_left_panel = 0;
            /// <summary>
            /// Page multiplier for scrolling the left panel during scanning; it starts at 1, so the
            /// first jump scrolls by one panel height.
            /// </summary>
            public static int image_in_leftpanel_loop = 1; 
            /// <summary>
            /// Index of the next right-panel control to highlight; when it equals the control
            /// count, the right pass is over.
            /// </summary>
            public static int loop_right_panel = 0;
            public static int image_in_rightpanel_loop = 0;
            public static int image_in_right_raw = 0;


            //TAB
            public static int tab_play = 0; 
            /// <summary>
            /// Together with tab_play, steps timer_right through the play and clear buttons: the
            /// left-panel step sets tab_play, the play step clears it and sets tab_clear, and the
            /// clear step clears tab_clear.
            /// </summary>
            public static int tab_clear = 0;





        }
        

        private Form5 form5;
        private Form4 form4;
        /// <summary>
        /// Set only by the single-argument constructor and shown again by Form1_FormClosed; it
        /// stays null otherwise, so nothing is shown.
        /// </summary>
        private Form6 form6;

        /// <summary>
        /// Container that owns both timers, so Dispose releases them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel panel_left;
        private Panel panel_right;
        private Button button_clear_strip;
        private Button button_play;
        private Button button_to_settings;
        private Panel panel_strip;
        private Button button_swith_user;
        /// <summary>
        /// Its ticks drive the left-panel scan; tab_functionality sets its interval from the tab
        /// setting.
        /// </summary>
        private System.Windows.Forms.Timer timer_left;
        private System.Windows.Forms.Timer timer_right;
        private PictureBox image_mouse_over;


        //TAB
        private void reset_timer_left()
        {
            // Restarts the left scan at the first button and the first scroll page.
            global_variable.loop_left_panel = 0;
            global_variable.image_in_leftpanel_loop = 1;

        }

        /// <summary>
        /// Returns the right scan to its first control; called when a right pass ends and when
        /// scanning is switched off.
        /// </summary>
        private void reset_timer_right()
        {
            global_variable.loop_right_panel = 0;
            global_variable.image_in_rightpanel_loop = 1;

        }






        /// <summary>
        /// Leaves form6 null, so closing this window shows no form again.
        /// </summary>
        public Form1(Form4 form4, Form5 form5)
        {

            this.form4 = form4;
            this.form5 = form5;
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the caller so Form1_FormClosed can show it again.
        /// </summary>
        public Form1(Form6 form6)
        {

            this.form6 = form6;
            InitializeComponent();
        }
                
        /// <summary>
        /// Sets the title from the version and user name and picks the icon for language 0 or 1;
        /// any other language keeps the designer icon. After global_inizialization fills the
        /// panels, autorization 1 removes the three panel background logos; otherwise each logo is
        /// swapped for the one of the current language.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.Text = Util.global_variable.version + " - " + Util.global_variable.global_user_name;
            if (Util.global_variable.language == 0)
            {
                this.Icon = Resources.ico_en;
            }
            if (Util.global_variable.language == 1)
            {
                this.Icon = Resources.ico_it;
            }

            // Runs before the autorization check, so the panels are filled in both branches.
            global_inizialization();

            if (Util.global_variable.autorization == 1)
            { 
                remove_protection();
                return;
            }
            if (Util.global_variable.language == 0)
            {
                // The designer image is disposed before being replaced, so it is not left
                // allocated; this needs each panel to have a background image, which
                // InitializeComponent sets.
                panel_left.BackgroundImage.Dispose();
                panel_left.BackgroundImage = Resources.logo_en;
                
                panel_right.BackgroundImage.Dispose();
                panel_right.BackgroundImage = Resources.logo_en;
                
                panel_strip.BackgroundImage.Dispose();
                panel_strip.BackgroundImage = Resources.logo_en;  
            }
            if (Util.global_variable.language == 1)
            {
                panel_left.BackgroundImage.Dispose();
                panel_left.BackgroundImage = Resources.logo_it;

                panel_right.BackgroundImage.Dispose();
                panel_right.BackgroundImage = Resources.logo_it;

                panel_strip.BackgroundImage.Dispose();
                panel_strip.BackgroundImage = Resources.logo_it;
            }

        }
        /// <summary>
        /// Sets font, caption, style and size of the play and clear buttons from the current
        /// settings; the clear button gets size 13 instead of 16 for language 1. With talk_clear 1,
        /// both lose their caption and become flat 109x56 buttons; otherwise they use the system
        /// style at 156x64, overriding the designer's 208x79.
        /// </summary>
        public void manage_clear_talk()
        {
            FontFamily fontFamily = new FontFamily(Util.global_variable.global_font);
            this.button_play.Font = new Font(fontFamily, 16, FontStyle.Regular);
            if (Util.global_variable.language == 0)
            {
                this.button_clear_strip.Font = new Font(fontFamily, 16, FontStyle.Regular);
            }
            if (Util.global_variable.language == 1)
            {
                this.button_clear_strip.Font = new Font(fontFamily, 13, FontStyle.Regular);
            }
            // translate.lang_form1 is indexed by row, then by language, so row 0 is the play
            // caption and row 1 the clear caption.
            this.button_play.Text = translate.lang_form1[0, Util.global_variable.language];
            this.button_clear_strip.Text = translate.lang_form1[1, Util.global_variable.language];

            if (Util.global_variable.talk_clear == 1)
            {
                button_play.Text = "";
                button_clear_strip.Text = "";
                button_clear_strip.FlatStyle = FlatStyle.Flat;
                button_play.FlatStyle = FlatStyle.Flat;
                button_clear_strip.Size = new Size(109, 56);
                button_play.Size = new Size(109, 56);
            }
            else
            {
                button_clear_strip.FlatStyle = FlatStyle.System;
                button_play.FlatStyle = FlatStyle.System;
                button_clear_strip.Size = new Size(156, 64);
                button_play.Size = new Size(156, 64);
            }
        }

        public void tab_functionality()
        {
            if (Util.global_variable.tab == 1)
            {
                // Interval is in milliseconds, so a tab_interval of 3 gives 3000; a tab_interval
                // of 0 gives 0, which the WinForms Timer rejects with an exception.
                timer_left.Interval = Util.global_variable.tab_interval * 1000;
                timer_right.Interval = Util.global_variable.tab_interval * 1000;
                // Only the left timer starts here; timer_right is started by a press on a left
                // button.
                timer_left.Start();
            }
            else
            {
                timer_left.Stop();
            }  
        }

       


        

        /// <summary>
        /// Order matters here. Settings are loaded before colours and the tab flag are read from
        /// Util.global_variable, the panels are emptied before the left one is rebuilt, and
        /// scanning starts only after the left buttons exist.
        /// </summary>
        public void global_inizialization()
        {
            // An empty user id falls back to a default single user, so the data paths below still
            // have a folder name.
            if(Util.global_variable.global_user_id.Length == 0)
            {
                Util.global_variable.global_user_id = "single_user";
                Util.global_variable.global_user_name = "main user";
            }
            new Util().load_settings();
            this.inizialize_application();
            // Empties all three panels and resets the strip counters before refilling.
            this.clean_panel();
            this.LoadLeftPanel();
            button_swith_user.BackColor = this.BackColor;
            button_swith_user.FlatStyle = FlatStyle.Flat;
            Util.global_variable.user_type = 0; //this become the default user (no settings enabled)
            // clean_setting gets the same activity path that LoadLeftPanel reads from, without the
            // IMAGES part.
            new Util().clean_setting(Util.global_variable.path + "/" + Util.global_variable.global_user_id + "/" + Util.global_variable.global_activity_id);

            // Scanning starts only if the left panel has at least one button.
            if(Util.global_variable.tab == 1 && this.panel_left.Controls.Count > 0)
            {
                tab_functionality();
            }
            // Runs last, so the play and clear buttons reflect the loaded settings.
            manage_clear_talk();
        }
        public void inizialize_application()
        {
            this.panel_left.BackColor = Util.global_variable.panel_left;
            this.BackColor = Util.global_variable.panel_main;
            this.panel_right.BackColor = Util.global_variable.panel_right;
            this.panel_strip.BackColor = Util.global_variable.panel_top;
        }
        /// <summary>
        /// Reads path/user/activity/IMAGES, sorts its subfolders and makes one button from the file
        /// named "folder" plus the second '-'-separated part of each folder name. For example,
        /// folder "02-food" gives "folderfood.jpg". Every subfolder name needs a '-', or the index
        /// 1 lookup throws. Buttons are stacked top to bottom, then centred by position_button.
        /// </summary>
        public void LoadLeftPanel()
        {
            clean_panel(this.panel_left);    //PULISCO IL PANNELLO SINISTRO
            //PULISCO GLI ELEMENTI
            DirectoryInfo fileEntryPath = new DirectoryInfo(Util.global_variable.path + "/" + Util.global_variable.global_user_id + "/" + Util.global_variable.global_activity_id + "/IMAGES");
            // Top margin; with 115 px buttons and 9 px gaps, the buttons land at Y 5, 129, 253 and
            // so on.
            int start_position = 5;
            DirectoryInfo[] folders = fileEntryPath.GetDirectories("*");
            // Sorted by name, as Windows lists them; other file systems list them in any order.
            System.Array.Sort(folders, (first, second) => string.Compare(first.Name, second.Name, StringComparison.OrdinalIgnoreCase));
            foreach (DirectoryInfo folder in folders) //we check tall folders
            {
                DirectoryInfo folderPath = new DirectoryInfo(fileEntryPath + "/" + folder.Name + "/");   //we select a folder
                string[] folder_name = folder.Name.Split('-');
                // The pattern has no wildcard, so it matches only the file of that exact name, and
                // a folder without it gives no button.
                foreach (FileInfo file in folderPath.GetFiles("folder" + folder_name[1] + ".jpg"))     //search for location of image
                {
                    // Tag layout shared with the right panel and the strip: 0 full path, 1
                    // directory, 2 file name, 3 directory name, 4 folder path, 5 position among
                    // right pictures, 6 strip counter; the last two stay null here.
                    string[] fileData = { file.FullName, file.DirectoryName, file.Name, file.Directory.Name, folderPath.ToString(), null, null }; //istance of arrays
                    Button picture = new Button();

                
                    //PROPERTIES OF BOTHONS
                    Stream file_image = File.OpenRead(file.FullName);
                    Image returnImage = Image.FromStream(file_image);
                    // The button keeps a copy made while the stream is open, so it does not need
                    // the stream after it is closed.
                    var dest = new Bitmap(returnImage);
                    picture.Image = dest;
                    returnImage.Dispose();
                    file_image.Close();
                    picture.FlatStyle = FlatStyle.Flat;
                    picture.BackColor = Color.White;
                    picture.ForeColor = Color.Black;
                    // X 15 is temporary; position_button recentres each button.
                    picture.Location = new Point(15, start_position);
                    // MouseDown fires on press, before the button is released.
                    picture.MouseDown += new MouseEventHandler(this.picture_click);
                    picture.Name = file.FullName;
                    picture.Tag = fileData;
                    picture.BackgroundImageLayout = ImageLayout.Stretch;
                    new Util().create_border(fileData, picture, this.panel_left.BackColor, 0,0);
                    new Util().create_text(fileData, picture, 0,0);
                    picture.Size = new Size(150, 115);

                    //PROPERTIES OF BOTHONS
                
                    this.panel_left.Controls.Add(picture);
                    start_position = start_position + picture.Size.Height + 9;

                }
                // Assigned after every folder, so after the loop it holds the value reached after
                // the last button made.
                Form1.global_variable.panel_left_lenght = start_position;

            }
            position_button(this.panel_left, Form1.global_variable.panel_left_lenght);
        }
        /// <summary>
        /// Centres each button at X = panel width / 2 - button width / 2, shifted 10 px further
        /// left when lenght exceeds 329, and keeps Y. For the 275 px left panel and 150 px buttons,
        /// that is 137 - 75 = 62, or 52 when shifted.
        /// </summary>
        private void position_button(Panel panel, int lenght)
        {
            foreach (Control picture in panel.Controls)
            {
                if (picture is Button)
                {
                    if (lenght > 329)
                    {
                        picture.Location = new Point((panel.Size.Width / 2) - (picture.Size.Width / 2) - 10, picture.Location.Y);
                    }
                    else
                    {
                        picture.Location = new Point((panel.Size.Width / 2) - (picture.Size.Width / 2), picture.Location.Y);
                    }
                }
            }      
        }
        /// <summary>
        /// Loads the pressed category into the right panel. Util.write_log and Util.play_file first
        /// receive the category tag. The tag's directory is then listed and its pictures laid out
        /// in rows of four, then shuffled if randomization is on. In scan mode, the left highlight
        /// is cleared and timer_right takes over.
        /// </summary>
        private void picture_click(Object Sender, EventArgs e)//EVENTO DEL BOTONE PER CARICARE PAGINE NEL PANELLO DESTRO
        {
            
            //TAB
            timer_left.Stop();
            

            // z counts the position within a row, starting at 1.
            int x = 30, y = 12, z = 1, counter = 0;

            // Only buttons are wired to this handler, so the cast holds.
            Button b = (Button)Sender;
            string[] search_str = (string[]) b.Tag;
            

            clean_panel(this.panel_right);    //PULISCO IL PANNELLO DXO

            new Util().write_log(search_str, Util.global_variable.user_type, 0);
            new Util().play_file(search_str, 0, 0);


            //CARICO I BOTTONI DENTRO IL PANNELLO DA DESTRA

                DirectoryInfo folderPath = new DirectoryInfo(search_str[1]);   //we select a folder
                FileInfo[] Images = folderPath.GetFiles("*.jpg");
                // The files are sorted by name and reversed, so pictures are laid out in descending
                // name order.
                System.Array.Sort(Images, (first, second) => string.Compare(first.Name, second.Name, StringComparison.OrdinalIgnoreCase));
                System.Array.Reverse(Images); //reverse the files (descending order)

                foreach (FileInfo images in Images)     //search for locations of images
                {
                    // Skips the category image, whose name contains "folder", and any name
                    // containing a lower-case "x"; Contains is case-sensitive, so names with "X"
                    // are kept.
                    if(images.Name.Contains("x") == false && images.Name.Contains("folder") == false)
                    {
                    
                    // 1-based index among the pictures actually shown, stored in slot 5 of the
                    // tag.
                    counter = counter + 1;
                    string[] fileDataRight = { images.FullName, images.DirectoryName, images.Name, images.Directory.Name, folderPath.ToString(), counter.ToString(), null }; //istance of arrays
                    Button picture = new Button();
                    picture.Name = images.FullName;

                    //PROPERTIES OF BOTHONS
                    Stream file_image = File.OpenRead(images.FullName);
                    Image returnImage = Image.FromStream(file_image);
                    var dest = new Bitmap(returnImage);
                    picture.Image = dest;
                    returnImage.Dispose();
                    file_image.Close();
                    picture.FlatStyle = FlatStyle.Flat;
                    picture.BackColor = Color.White;
                    picture.ForeColor = Color.Black;
                    picture.Location = new Point(x, y);
                    picture.MouseDown += new MouseEventHandler(this.picture_click_right);
                    picture.Tag = fileDataRight;
                    picture.BackgroundImageLayout = ImageLayout.Stretch;
                    new Util().create_border(fileDataRight, picture, this.panel_right.BackColor, 1, 0);
                    new Util().create_text(fileDataRight, picture, 1,0);
                    picture.Size = new Size(140,140);

                    //PROPERTIES OF BOTHONS                    
                    this.panel_right.Controls.Add(picture);
                    // The step is 140 + 30, so columns sit at X 30, 200, 370 and 540.
                    x = x + picture.Size.Width + 30;
                    // z is the column just filled; after the fourth picture z is 4, so y moves
                    // down 140 + 11 = 151 and the next row restarts at X 30 with z back to 1.
                    if (z > 3)
                    {
                        y = y + picture.Size.Height + 11;
                        x = 30;
                        z = 0;
                        }
                    z++;
                    }
                }
            // Shuffles positions after layout, so the grid stays filled while the order changes.
            randomize_panel_right();

            //TAB
            if (Util.global_variable.tab == 1)
            { 
                timer_left.Stop();
                reset_color(panel_left);
                // The right scan continues from loop_right_panel's current value.
                timer_right.Start();
            }
        }
        /// <summary>
        /// Appends a copy of the pressed right picture to the strip and calls Util.play_file for
        /// it. This is skipped when the press limit without autorization is reached, or when
        /// multiple_strip is 0 and the same file is already in the strip.
        /// </summary>
        private void picture_click_right(Object Sender, EventArgs e)
        {
            
            // Counted before any check, so refused and duplicate presses also count toward the
            // limit.
            Form1.global_variable.number_of_click = Form1.global_variable.number_of_click + 1;
            
            if (Form1.global_variable.number_of_click > 2 && Util.global_variable.autorization == 0)
            {
                MessageBox.Show(translate.mess[26, Util.global_variable.language], translate.mess[6, Util.global_variable.language], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            { 
                Button b = (Button)Sender;
                string[] search_images = (string[])b.Tag;

                Button clone = new Button();
                clone.Name = b.Name;
                int flag = 0;
                // With multiple_strip 0, a picture may appear once; buttons are compared by Name,
                // which holds the full file path.
                if (Util.global_variable.multiple_strip == 0)
                {
                    foreach (Control picture in panel_strip.Controls)
                    {
                        if (picture is Button && picture.Name == b.Name)      //CONTROLLO SE IL TESTO DENTRO LA PIC DA CARICARE È UGUALE A QUELLO GIÀ PRESENTE NEL PANNELLO SOPRA
                        {
                            flag = 1;
                        }
                    }
                }

            
                if (flag == 0)
                { 
                    new Util().write_log(search_images, Util.global_variable.user_type, 1);
                    // The image is read again from the file rather than shared with the
                    // right-panel button, because clean_panel and picture_click_strip dispose each
                    // button's own image.
                    Stream file_image = File.OpenRead(b.Name);
                    Image returnImage = Image.FromStream(file_image);
                    var dest = new Bitmap(returnImage);
                    clone.Image = dest;
                    returnImage.Dispose();
                    file_image.Close();
                    clone.FlatStyle = FlatStyle.Flat;
                    FontFamily fontFamily = new FontFamily("Comic Sans MS");
                    clone.Font = new Font(fontFamily, 12, FontStyle.Regular);
                    clone.BackColor = Color.White;
                    clone.BackgroundImageLayout = ImageLayout.Stretch;
                    new Util().create_border(search_images, clone, this.panel_strip.BackColor, 1, 0);
                    new Util().create_text(search_images, clone, 1, 0);
                    clone.MouseDown += new MouseEventHandler(this.picture_click_strip);
                    clone.Size = new Size(140, 140);

                    // For the first strip button, previous_position 0 gives X 30 and a right edge
                    // of 170; the second then goes at 200.
                    int start_position = Form1.global_variable.previous_position + 30;
                    // Locations inside a scrolled panel are relative to the visible area, so
                    // scrolling back to 0 first makes the X below an absolute position.
                    panel_strip.AutoScrollPosition = new Point(0, 0);
                    clone.Location = new Point(start_position, 10);
                    Form1.global_variable.previous_position = clone.Location.X + clone.Size.Width;
                    Form1.global_variable.counter_strip = Form1.global_variable.counter_strip + 1;
                    // search_images is the right-panel button's own tag array, not a copy. This
                    // write also changes that button's tag, and every strip copy of the same
                    // picture shares the array and carries the latest counter.
                    search_images[6] = Form1.global_variable.counter_strip.ToString();
                    clone.Tag = search_images;
                    this.panel_strip.Controls.Add(clone);
                    // Scrolls so the new button is in view.
                    panel_strip.AutoScrollPosition = new Point(start_position, 0);
                    new Util().play_file(search_images, 1, 1);
                }
            }
        }

        /// <summary>
        /// Removes and disposes the pressed strip button, then moves the rest left in collection
        /// order to X 30, 200, 370 and so on, recounting them. When none remain, the strip state is
        /// reset. Finally the panel scrolls to the removed button's old X.
        /// </summary>
        private void picture_click_strip(Object Sender, EventArgs e)        //EVENTO DEL BOTONE PER PULIRE IL PANNELLO SOPRA
        {
            Button b = (Button)Sender;
            string[] strip_id = (string[])b.Tag;
            
      
            // Removed before disposing, so the loop below sees only the remaining buttons.
            this.panel_strip.Controls.Remove(b);
            b.Image.Dispose();
            b.Dispose();

            //SORT FOR ALL THE ELEMENTS IN TOP PANEL
            Form1.global_variable.counter_strip = 0;
            int start_position = 0;
            // Reset to 0 so the new locations below are absolute.
            panel_strip.AutoScrollPosition = new Point(0, 0);


            foreach (Control picture in panel_strip.Controls)
            {
                if (picture is Button)
                {
                    picture.Location = new Point(start_position + 30, 10);
                    Form1.global_variable.counter_strip = Form1.global_variable.counter_strip + 1;
                    start_position = picture.Location.X + picture.Size.Width;

                    Form1.global_variable.previous_position = start_position;
                }
            }
            
            if (Form1.global_variable.counter_strip < 1)
            {
                
                Form1.global_variable.previous_position = 0;
                Form1.global_variable.counter_strip = 0;
                Form1.global_variable.images_in_strip.Clear();
            }
            panel_strip.AutoScrollPosition = new Point(b.Location.X,0);
        }

        /// <summary>
        /// Resets the press counter, reshuffles the right panel, disposes the strip buttons and
        /// resets the strip state.
        /// </summary>
        private void clear_strip_Click(object sender, EventArgs e)      //CLEAN OF TOP PANEL
        {
            Form1.global_variable.number_of_click = 0;
            randomize_panel_right();
            clean_panel(panel_strip);
            Form1.global_variable.counter_strip = 0;
            Form1.global_variable.previous_position = 0;
            Form1.global_variable.location_instrip = 0;
            Form1.global_variable.images_in_strip.Clear();
        }

        /// <summary>
        /// With randomization 1, records each right-panel location, then draws indices one by one
        /// from the remaining list to form a random permutation. For three buttons, a draw of 2, 0,
        /// 1 moves the first button to the third one's place, the second to the first's, and the
        /// third to the second's. Each recorded position is reused once, so the set of occupied
        /// places is unchanged.
        /// </summary>
        private void randomize_panel_right()
        {
            if (Util.global_variable.randomization == 1)
            {
                int number_of_controls = panel_right.Controls.Count;
                ArrayList first = new ArrayList();
                ArrayList second = new ArrayList();
                int[,] matrix = new int[number_of_controls, 2];
                Random rand = new Random();

                for (int i = 0; i < number_of_controls; i++)
                {
                    first.Add(i);
                    matrix[i, 0] = panel_right.Controls[i].Location.X;
                    matrix[i, 1] = panel_right.Controls[i].Location.Y;
                }

                while (first.Count > 0)
                {
                    // The upper bound of Next is exclusive, so any remaining index can be drawn,
                    // and the list shrinks by one each pass.
                    int rand_x = rand.Next(0, first.Count);
                    second.Add(first[rand_x]);
                    first.RemoveAt(rand_x);
                }
                int i_counter = 0;

                foreach (Control picture in panel_right.Controls)
                {
                    if (picture is Button)
                    {
                        picture.Location = new Point(matrix[short.Parse(second[i_counter].ToString()), 0], matrix[short.Parse(second[i_counter].ToString()), 1]);
                        i_counter++;
                    }
                }
            }
        }

        /// <summary>
        /// Calls Util.play_file with mode 2 for each strip button in collection order, which is the
        /// order they were added.
        /// </summary>
        private void button_play_Click(object sender, EventArgs e)
        {
            foreach (Control picture in panel_strip.Controls)
            {
                if (picture is Button)
                {
                
                    string[] play_strip = (string[])picture.Tag;
                    new Util().play_file(play_strip, 1, 2);
                }
            }
        }


        /// <summary>
        /// Empties all three panels and resets the strip state; number_of_click is not reset here.
        /// </summary>
        private void clean_panel()
        {
            clean_panel(panel_left);
            clean_panel(panel_right);
            clean_panel(panel_strip);
            Form1.global_variable.previous_position = 0;
            Form1.global_variable.counter_strip = 0;
            Form1.global_variable.location_instrip = 0;
            Form1.global_variable.images_in_strip.Clear();
        }

        /// <summary>
        /// Copies the controls before clearing, because disposing a control removes it from its
        /// parent and would change the collection during the loop. Each control is cast to Button
        /// and its Image disposed, so the panel must hold only buttons that have an image.
        /// </summary>
        private void clean_panel(Panel panel)
        {
            if(panel.Controls != null)
            { 
                 // The removed buttons and their pictures are disposed, or they would stay
                 // allocated.
                 Control[] removed = new Control[panel.Controls.Count];
                 panel.Controls.CopyTo(removed, 0);
                 panel.Controls.Clear();
                 foreach (Control picture in removed)
                 {
                     ((Button)picture).Image.Dispose();
                     picture.Dispose();
                 }
            }
       }


        /*AREA SETTINGS*/
        private void button_to_settings_Click(object sender, EventArgs e)
        {
            // Only user_type 1, set by the switch-user button, opens settings; Form2 receives this
            // form and is shown modally, so the board waits until it closes.
            if (Util.global_variable.user_type == 1)
            { 
                timer_left.Stop();
                Form2 options = new Form2(this);
                options.load_radio_box();
                options.ShowDialog();
            }
        }
        private void button2_Click(object sender, EventArgs e)
        {
            LoadLeftPanel();
        }
        private void button3_Click(object sender, EventArgs e)
        {
            this.clean_panel();
            Form2 options = new Form2();    //PASSO IL FORM PER FARE IL REFRESH
            options.load_radio_box();
            options.load_panel_color();
            options.ShowDialog();
        }
        /// <summary>
        /// Keeps the settings button background equal to the form background.
        /// </summary>
        private void Form1_BackColorChanged(object sender, EventArgs e)
        {
            button_to_settings.BackColor = this.BackColor;
        }
        


        /*SWITCH USER AREA*/
        private void button_swith_user_Click(object sender, EventArgs e)
        {
            //TAB ARE AUTOMATICALLY DISABLE
            if (Util.global_variable.tab == 1)
            {
                // Switching user turns scanning off and rewinds both scans.
                Util.global_variable.tab = 0;
                timer_left.Stop();
                timer_right.Stop();
                reset_timer_left();
                reset_timer_right();

            }

            // A black background marks user_type 1, the only type allowed into settings; each
            // press toggles between the two types.
            if (button_swith_user.BackColor == Color.Black)
            {
                button_swith_user.BackColor = this.BackColor;
                button_swith_user.FlatStyle = FlatStyle.Flat;
                Util.global_variable.user_type = 0;
            }
            else
            {
                button_swith_user.BackColor = Color.Black;
                button_swith_user.FlatStyle = FlatStyle.Standard;
                Util.global_variable.user_type = 1;
            }
        }

        /// <summary>
        /// Disposes this window and shows form6 again when the single-argument constructor supplied
        /// it.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {

            this.Dispose();
            form6?.Show();

        }

        /// <summary>
        /// Drops the three panel background logos, disposing each first; each panel must still have
        /// one.
        /// </summary>
        private void remove_protection()
        {

            panel_left.BackgroundImage.Dispose();
            panel_left.BackgroundImage = null;

            panel_right.BackgroundImage.Dispose();
            panel_right.BackgroundImage = null;

            panel_strip.BackgroundImage.Dispose();
            panel_strip.BackgroundImage = null;

        }


        //TAB
        private void reset_color(Panel panelx)
        {
            // Sets every button's background to SystemColors.Control, removing the scan highlight.
            foreach (Control picture in panelx.Controls)
            {
                if (picture is Button)
                {
                    picture.BackColor = SystemColors.Control;
                }

            }
        }

        /// <summary>
        /// Each tick clears the old highlight and wraps to the first button after the last. It
        /// scrolls if the button is below the view, moves the cursor to the button's centre,
        /// highlights it and advances the index. With an empty panel, the tick only clears.
        /// </summary>
        private void timer_left_Tick(object sender, EventArgs e)
        {
            


            reset_color(panel_left);
            if (panel_left.Controls.Count == 0)
            {
                return;
            }





            // For example, with three buttons, index 3 wraps to 0 and the panel scrolls back to
            // the top.
            if (global_variable.loop_left_panel > panel_left.Controls.Count -1)
            {
                global_variable.loop_left_panel = 0;
                global_variable.image_in_leftpanel_loop = 1;
                panel_left.AutoScrollPosition = new Point(0, 5);
            }

            
                // Location.Y is relative to the scrolled view. A button below the 455 px view, say
                // at Y 501, scrolls the panel to 455 times the page count, and the count then
                // grows.
                if (panel_left.Controls[global_variable.loop_left_panel].Location.Y > panel_left.Height)
                {
                    panel_left.AutoScrollPosition = new Point(0, panel_left.Size.Height * global_variable.image_in_leftpanel_loop);
                    global_variable.image_in_leftpanel_loop ++;
                }
            



            //CODICE PER PORTARE IL MOUSE AL CENTRO DEL BUTTON CHE CI STIAMO PEN

            Win32.POINT button = new Win32.POINT();

            // The point is in form client coordinates: panel origin plus button position plus half
            // the button size, e.g. X = 43 + Left + 75 for the designer layout.
            button.x = this.panel_left.Location.X + panel_left.Controls[global_variable.loop_left_panel].Left + panel_left.Controls[global_variable.loop_left_panel].Width / 2;
            button.y = this.panel_left.Location.Y + panel_left.Controls[global_variable.loop_left_panel].Top + panel_left.Controls[global_variable.loop_left_panel].Height / 2;

            // The point is converted to screen coordinates, the positions that SetCursorPos works
            // in.
            Win32.ClientToScreen(this.Handle, ref button);
            Win32.SetCursorPos(button.x, button.y);

            panel_left.Controls[global_variable.loop_left_panel].BackColor = Util.global_variable.tab_color;
            global_variable.loop_left_panel = global_variable.loop_left_panel + 1;

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        
        /// <summary>
        /// In scan mode, a press on the left panel background stops the right scan, restarts the
        /// left one from the top, and undoes the panel highlight set at the end of a right pass.
        /// </summary>
        private void panel_left_Click(object sender, EventArgs e)
        {
            if(Util.global_variable.tab == 1)
            {
                timer_right.Stop();

                timer_left.Start();
                panel_left.BackColor = Util.global_variable.panel_left;
                panel_left.AutoScrollPosition = new Point(0, 0);
                global_variable.loop_left_panel = 0;
            }
        }

        /// <summary>
        /// One step of the right scan per tick, chosen in this order. Clear is highlighted if
        /// tab_clear is set; otherwise play if tab_play is set and the strip has buttons; otherwise
        /// the left panel after the last right picture; otherwise the next right picture. The cycle
        /// is right pictures, left panel, play, clear, right pictures again; with an empty strip,
        /// play is skipped and tab_play stays set.
        /// </summary>
        private void timer_right_Tick(object sender, EventArgs e)
        {
            
            reset_color(panel_right);
            panel_left.BackColor = Util.global_variable.panel_left;
            this.button_play.BackColor = SystemColors.Control;
            this.button_play.FlatStyle = FlatStyle.System;
            button_clear_strip.FlatStyle = FlatStyle.System;
            button_clear_strip.BackColor = SystemColors.Control;

            Win32.POINT button_clear,button_play;
            if (global_variable.tab_clear == 1)
            {
                global_variable.tab_clear = 0;
                this.button_clear_strip.FlatStyle = FlatStyle.Flat;
                this.button_clear_strip.BackColor = Util.global_variable.tab_color;
                
                button_clear = new Win32.POINT();

                // The buttons sit directly on the form, so their Location is already in client
                // coordinates.
                button_clear.x = this.button_clear_strip.Location.X + this.button_clear_strip.Width / 2;
                button_clear.y = this.button_clear_strip.Location.Y + this.button_clear_strip.Height / 2;

                Win32.ClientToScreen(this.Handle, ref button_clear);
                Win32.SetCursorPos(button_clear.x, button_clear.y);
                global_variable.loop_right_panel = 0;
            }            
            else if (global_variable.tab_play == 1 && panel_strip.Controls.Count > 0)        //SE TREO == 1 -> PULISCO IL TOP, ALTRIMENTI SE TAB_PLAY==1 VADO SU PLAY , ALTRIMENTI LOOP DI RIGHT
            {
                reset_color(panel_right);
                this.button_play.FlatStyle = FlatStyle.Flat;
                this.button_play.BackColor = Util.global_variable.tab_color;
                button_play = new Win32.POINT();

                button_play.x = this.button_play.Location.X + this.button_play.Width / 2;
                button_play.y = this.button_play.Location.Y + this.button_play.Height / 2;

                Win32.ClientToScreen(this.Handle, ref button_play);
                Win32.SetCursorPos(button_play.x, button_play.y);
                global_variable.tab_play = 0;
                global_variable.tab_clear = 1;
                global_variable.loop_right_panel = 0;
            }
            else if(global_variable.loop_right_panel == panel_right.Controls.Count)
            {

                this.panel_left.BackColor = Util.global_variable.tab_color;
                reset_timer_right();//TORNO CON IL LOOP RIGHT A 0

                
                //LINEE DI CODICE PER MUOVERE IL MOUSE TRA I PANNELLI  

                Win32.POINT location_of_panel = new Win32.POINT();

                location_of_panel.x = this.panel_left.Location.X + 2;
                // X takes the left panel's edge and Y the right panel's top, each plus 2; with the
                // designer layout that is (45, 259), inside the left panel.
                location_of_panel.y = this.panel_right.Location.Y + 2 ;

                Win32.ClientToScreen(this.Handle, ref location_of_panel);
                Win32.SetCursorPos(location_of_panel.x, location_of_panel.y);
                global_variable.tab_play = 1;
                global_variable.loop_right_panel = 0;
            }
            else
            {
                // The first picture of a pass scrolls the panel back to the top.
                if(global_variable.loop_right_panel == 0)
                {
                    panel_right.AutoScrollPosition = new Point(0, 0);
                }
                else if (panel_right.Controls[global_variable.loop_right_panel].Location.Y > panel_right.Height - 10)
                {
                    // The AutoScrollPosition getter returns negative offsets while the setter
                    // takes positive ones, so -Y is the current offset. Adding the picture's
                    // visible Y brings its row to the top: offset 0 and Y 465 give 465.
                    panel_right.AutoScrollPosition = new Point(0,-panel_right.AutoScrollPosition.Y + panel_right.Controls[global_variable.loop_right_panel].Location.Y);
                    
                }
                
                
                //CODICE PER PORTARE IL MOUSE AL CENTRO DEL BUTTON CHE CI STIAMO PEN

                Win32.POINT button = new Win32.POINT();

                button.x = this.panel_right.Location.X + panel_right.Controls[global_variable.loop_right_panel].Left + panel_right.Controls[global_variable.loop_right_panel].Width / 2;
                button.y = this.panel_right.Location.Y + panel_right.Controls[global_variable.loop_right_panel].Top + panel_right.Controls[global_variable.loop_right_panel].Height / 2;

                Win32.ClientToScreen(this.Handle, ref button);
                Win32.SetCursorPos(button.x, button.y);

                // The highlight marks the picture the cursor was just moved to.
                panel_right.Controls[global_variable.loop_right_panel].BackColor = Util.global_variable.tab_color;

                
                global_variable.loop_right_panel = global_variable.loop_right_panel + 1;
            }



        }


        //QUESTA RISOLVE IL FOCUS SUL FORM ALL'AVVIO
        private void Form1_Activated(object sender, EventArgs e)
        {
            // Runs on each activation, not only the first, making the left panel the active
            // control.
            this.ActiveControl = this.panel_left;
        }

        private void panel_strip_ControlAdded(object sender, ControlEventArgs e)
        {
        }

        private void panel_strip_ControlRemoved(object sender, ControlEventArgs e)
        {
        }

       


/// <summary>
/// The container holds both timers, so disposing it releases them with the form.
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
        /// Builds the designer layout and wires the handlers; the panel background images set here
        /// are the ones Form1_Load and remove_protection dispose.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.panel_left = new System.Windows.Forms.Panel();
            this.panel_right = new System.Windows.Forms.Panel();
            this.button_clear_strip = new System.Windows.Forms.Button();
            this.button_play = new System.Windows.Forms.Button();
            this.button_to_settings = new System.Windows.Forms.Button();
            this.panel_strip = new System.Windows.Forms.Panel();
            this.button_swith_user = new System.Windows.Forms.Button();
            this.timer_left = new System.Windows.Forms.Timer(this.components);
            this.timer_right = new System.Windows.Forms.Timer(this.components);
            this.image_mouse_over = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.image_mouse_over)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_left
            // 
            this.panel_left.AutoScroll = true;
            this.panel_left.AutoScrollMinSize = new System.Drawing.Size(100, 0);
            this.panel_left.BackColor = System.Drawing.Color.White;
            this.panel_left.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_left.BackgroundImage")));
            this.panel_left.Location = new System.Drawing.Point(43, 182);
            this.panel_left.Margin = new System.Windows.Forms.Padding(0);
            this.panel_left.Name = "panel_left";
            this.panel_left.Size = new System.Drawing.Size(275, 455);
            this.panel_left.TabIndex = 0;
            this.panel_left.Click += new System.EventHandler(this.panel_left_Click);
            // 
            // panel_right
            // 
            this.panel_right.AutoScroll = true;
            this.panel_right.BackColor = System.Drawing.Color.Blue;
            this.panel_right.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_right.BackgroundImage")));
            this.panel_right.ForeColor = System.Drawing.Color.White;
            this.panel_right.Location = new System.Drawing.Point(372, 257);
            this.panel_right.Margin = new System.Windows.Forms.Padding(0);
            this.panel_right.Name = "panel_right";
            this.panel_right.Size = new System.Drawing.Size(947, 380);
            this.panel_right.TabIndex = 1;
            // 
            // button_clear_strip
            // 
            this.button_clear_strip.BackColor = System.Drawing.Color.LightGray;
            this.button_clear_strip.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_clear_strip.BackgroundImage")));
            this.button_clear_strip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_clear_strip.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.button_clear_strip.FlatAppearance.BorderSize = 0;
            this.button_clear_strip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_clear_strip.Font = new System.Drawing.Font("Comic Sans MS", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_clear_strip.Location = new System.Drawing.Point(133, 98);
            this.button_clear_strip.Margin = new System.Windows.Forms.Padding(4);
            this.button_clear_strip.Name = "button_clear_strip";
            this.button_clear_strip.Size = new System.Drawing.Size(208, 79);
            this.button_clear_strip.TabIndex = 3;
            this.button_clear_strip.UseVisualStyleBackColor = false;
            this.button_clear_strip.Click += new System.EventHandler(this.clear_strip_Click);
            // 
            // button_play
            // 
            this.button_play.BackColor = System.Drawing.Color.LightGray;
            this.button_play.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_play.BackgroundImage")));
            this.button_play.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_play.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.button_play.FlatAppearance.BorderSize = 0;
            this.button_play.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_play.Font = new System.Drawing.Font("Comic Sans MS", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_play.Location = new System.Drawing.Point(133, 12);
            this.button_play.Margin = new System.Windows.Forms.Padding(4);
            this.button_play.Name = "button_play";
            this.button_play.Size = new System.Drawing.Size(208, 79);
            this.button_play.TabIndex = 4;
            this.button_play.UseVisualStyleBackColor = false;
            this.button_play.Click += new System.EventHandler(this.button_play_Click);
            // 
            // button_to_settings
            // 
            this.button_to_settings.BackColor = System.Drawing.Color.Transparent;
            this.button_to_settings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_to_settings.FlatAppearance.BorderSize = 0;
            this.button_to_settings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_to_settings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button_to_settings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_to_settings.ForeColor = System.Drawing.Color.LightGray;
            this.button_to_settings.Location = new System.Drawing.Point(-4, 608);
            this.button_to_settings.Margin = new System.Windows.Forms.Padding(0);
            this.button_to_settings.Name = "button_to_settings";
            this.button_to_settings.Size = new System.Drawing.Size(35, 39);
            this.button_to_settings.TabIndex = 5;
            this.button_to_settings.UseVisualStyleBackColor = false;
            this.button_to_settings.Click += new System.EventHandler(this.button_to_settings_Click);
            // 
            // panel_strip
            // 
            this.panel_strip.AutoScroll = true;
            this.panel_strip.BackColor = System.Drawing.Color.White;
            this.panel_strip.BackgroundImage = global::CalmeFen.Properties.Resources.logo_it;
            this.panel_strip.Location = new System.Drawing.Point(372, 12);
            this.panel_strip.Margin = new System.Windows.Forms.Padding(0);
            this.panel_strip.Name = "panel_strip";
            this.panel_strip.Size = new System.Drawing.Size(947, 226);
            this.panel_strip.TabIndex = 2;
            this.panel_strip.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.panel_strip_ControlAdded);
            this.panel_strip.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.panel_strip_ControlRemoved);
            // 
            // button_swith_user
            // 
            this.button_swith_user.BackColor = System.Drawing.Color.Transparent;
            this.button_swith_user.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_swith_user.FlatAppearance.BorderSize = 0;
            this.button_swith_user.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button_swith_user.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button_swith_user.ForeColor = System.Drawing.Color.LightGray;
            this.button_swith_user.Location = new System.Drawing.Point(-4, -1);
            this.button_swith_user.Margin = new System.Windows.Forms.Padding(0);
            this.button_swith_user.Name = "button_swith_user";
            this.button_swith_user.Size = new System.Drawing.Size(101, 59);
            this.button_swith_user.TabIndex = 9;
            this.button_swith_user.UseVisualStyleBackColor = false;
            this.button_swith_user.Click += new System.EventHandler(this.button_swith_user_Click);
            // 
            // timer_left
            // 
            this.timer_left.Interval = 1000;
            this.timer_left.Tick += new System.EventHandler(this.timer_left_Tick);
            // 
            // timer_right
            // 
            this.timer_right.Interval = 1000;
            this.timer_right.Tick += new System.EventHandler(this.timer_right_Tick);
            // 
            // image_mouse_over
            // 
            this.image_mouse_over.Image = ((System.Drawing.Image)(resources.GetObject("image_mouse_over.Image")));
            this.image_mouse_over.Location = new System.Drawing.Point(17, 111);
            this.image_mouse_over.Margin = new System.Windows.Forms.Padding(4);
            this.image_mouse_over.Name = "image_mouse_over";
            this.image_mouse_over.Size = new System.Drawing.Size(57, 38);
            this.image_mouse_over.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.image_mouse_over.TabIndex = 10;
            this.image_mouse_over.TabStop = false;
            this.image_mouse_over.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(1365, 650);
            this.Controls.Add(this.image_mouse_over);
            this.Controls.Add(this.button_swith_user);
            this.Controls.Add(this.button_to_settings);
            this.Controls.Add(this.button_play);
            this.Controls.Add(this.button_clear_strip);
            this.Controls.Add(this.panel_right);
            this.Controls.Add(this.panel_left);
            this.Controls.Add(this.panel_strip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "I Click --> I Talk";
            this.Activated += new System.EventHandler(this.Form1_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.BackColorChanged += new System.EventHandler(this.Form1_BackColorChanged);
            ((System.ComponentModel.ISupportInitialize)(this.image_mouse_over)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
