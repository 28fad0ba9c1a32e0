/*
 * Util keeps the program's shared state in the static fields of global_variable, alongside helpers
 * that read and rewrite small line-based text files under a data root folder. load_settings first
 * cleans settings.txt for the current user and activity through clean_setting, then parses it into
 * those fields by fixed line index, and writes a default back through write_settings for each
 * optional trailing line that is missing. The per-image helpers take an info array whose element 1
 * is a folder and element 2 an image name. They turn the name into a key and use it to find side
 * files for border colour, caption, click counts and sound. Sound goes through winmm: PlaySound
 * plays files, and MCI string commands record, with record_audio needed before save_audio because
 * both use the recsound alias. A required file or folder that is missing ends the process after a
 * message box.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Instances hold no state of their own: every method works on the static fields of
    /// global_variable or on files, so callers create throwaway instances with new Util().
    /// </summary>
    class Util
    {

        /// <summary>
        /// Process-wide values shared by every caller. Most int fields are flags that the methods
        /// below compare with == 1, and load_settings overwrites many of them from settings.txt.
        /// </summary>
        public class global_variable
        {


            /// <summary>
            /// Data root folder. Paths for settings.txt, users.txt and activity.txt are built as
            /// path + "/" + ..., so it must be set before any of the file methods run.
            /// </summary>
            public static string path = "";


            public static int audio_left = 0;
            public static int audio_right = 0;
            public static int audio_sentence = 0;
            public static int text = 0;
            public static int border = 0;
            public static int last_folder = 0;
            public static int last_image = 0;
            public static int recording = 0;
            public static int multiple_strip = 0;
            public static int play_sync = 0;
            public static int from_form3 = 0;
            /// <summary>
            /// Together with global_activity_id, this forms the folder path path/user/activity/
            /// that holds settings.txt; activity.txt sits in path/user/.
            /// </summary>
            public static string global_user_id = "";
            public static string global_user_name = "";
            public static string global_activity_id = "";
            public static string global_activity_name = "";
            /// <summary>
            /// Border width in pixels that create_border applies whenever a side file gives a
            /// colour code above zero.
            /// </summary>
            public static int border_size = 6;
            public static int randomization = 0;
            public static string global_font = "Comic Sans MS";
            public static int same_font = 0;
            public static int talk_clear = 0;
            public static int tab_main = 0;
            public static int tab = 0;
            public static int tab_interval = 3;
            public static int autorization = 0;
            public static int multiuser = 0;
            public static int free = 1;
            public static int type_of_license = 4;
            /// <summary>
            /// Used as the second index into language.translate.lang_general, so it must stay
            /// within that table's columns.
            /// </summary>
            public static int language = 1; //I=0,E=1
            public static string version_main = "I Click --> I Talk v4.0";
            public static string version = "I Click --> I Talk v4.0";
            /// <summary>
            /// The declared sizes below are replaced on every load_settings with 56x122 for folders
            /// and 94x94 for images.
            /// </summary>
            public static int max_length = 40;
            public static int folder_size_height = 115;
            public static int folder_size_width = 150;
            public static int image_size_height = 140;
            public static int image_size_width = 140;
            public static int user_type = 0; //0=user, 1= admin
            public static Color panel_main = SystemColors.Control;
            public static Color panel_left = SystemColors.Control;
            public static Color panel_right = SystemColors.Control;
            public static Color panel_top = SystemColors.Control;
            public static Color tab_color = SystemColors.Control;

            /// <summary>
            /// Sized to match the ten translated labels (lang_general rows 5 to 14) that
            /// load_settings puts into each border list.
            /// </summary>
            public static string[] list_border_folder = new string[10];
            public static string[] list_border_image = new string[10];
            /// <summary>
            /// Holds the four translated labels from lang_general rows 1 to 4.
            /// </summary>
            public static string[] list_text_position = new string[4];

        }





        /// <summary>
        /// Values follow winmm's PlaySound flag bits and can be combined with |. SND_SYNC is 0, so
        /// OR-ing it into another flag changes nothing.
        /// </summary>
        [Flags]
        public enum PlaySoundFlags : int
        {
            SND_SYNC = 0x0000,  // play synchronously (default)
            SND_ASYNC = 0x0001,  // play asynchronously
            SND_NODEFAULT = 0x0002,  // silence (!default) if sound not found
            SND_LOOP = 0x0008,  // loop the sound until next sndPlaySound
            SND_NOSTOP = 0x0010,  // don't stop any currently playing sound
            SND_NOWAIT = 0x00002000, // don't wait if the driver is busy
            SND_FILENAME = 0x00020000, // name is file name
            SND_RESOURCE = 0x00040004, // name is resource name or atom
        }

        /// <summary>
        /// With CharSet.Unicode and inexact spelling, the marshaller binds to the wide-character
        /// PlaySoundW export. Playfile ignores the bool result.
        /// </summary>
        [DllImport("winmm.DLL", EntryPoint = "PlaySound", SetLastError = true, CharSet = CharSet.Unicode, ThrowOnUnmappableChar = true)]
        public static extern bool PlaySound(string szSound, IntPtr hMod, PlaySoundFlags flags);

        /// <summary>
        /// Bound exactly to the ANSI export. The callers here pass an empty return buffer of length
        /// 0 and no callback window, and ignore the returned MCI error code.
        /// </summary>
        [DllImport("winmm.dll", EntryPoint = "mciSendStringA", ExactSpelling = true, SetLastError = true, CharSet = CharSet.Ansi)]
        private static extern int mciSendString(string lpstrCommand, string lpstrReturnString, int uReturnLength, int hwndCallback);




   
        /// <summary>
        /// If the folder is absent, shows message with a stop icon and then ends the process at
        /// once with Kill when the box returns OK, rather than closing forms normally.
        /// </summary>
        public void check_folder_exists(string path, string message)
        {
            if (!System.IO.Directory.Exists(path))
            {
                if (MessageBox.Show(message, "", MessageBoxButtons.OK, MessageBoxIcon.Stop) == DialogResult.OK)
                {
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
            }
        }


        public void design_rectangular()
        {
        }

        /// <summary>
        /// Same as check_folder_exists but tests for a file: when it is missing, the process is
        /// killed after the message.
        /// </summary>
        public void check_file_exists(string path, string message)
        {
            if (!System.IO.File.Exists(path))
            {
                if (MessageBox.Show(message, "", MessageBoxButtons.OK, MessageBoxIcon.Stop) == DialogResult.OK)
                {
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
            }
        }


        /// <summary>
        /// Opens a fresh waveaudio device under the alias recsound and starts recording. The alias
        /// stays open until save_audio closes it, so the two calls must come in that order.
        /// </summary>
        public void record_audio()
        {
            mciSendString("open new Type waveaudio Alias recsound", "", 0, 0);
            mciSendString("record recsound", "", 0, 0);
        }

        /// <summary>
        /// Recording keeps running through the 500 ms sleep. The path is then wrapped in quotes so
        /// spaces don't split the MCI command, and closing the alias frees it for the next
        /// record_audio.
        /// </summary>
        public void save_audio(string path)
        {
            System.Threading.Thread.Sleep(500);
            mciSendString("save recsound \"" + path + "\"", "", 0, 0);
            mciSendString("close recsound", "", 0, 0);
        }


        /// <summary>
        /// type 1 returns as soon as playback starts. Any other value blocks the calling thread
        /// until the sound ends. new IntPtr() is a zero module handle, which is correct because the
        /// name is a file, not a resource.
        /// </summary>
        public void Playfile(string filepath, int type)
        {

            if (type == 1)
            {
                Util.PlaySound(filepath, new IntPtr(), Util.PlaySoundFlags.SND_ASYNC);

            }
            else
            {
                Util.PlaySound(filepath, new IntPtr(), Util.PlaySoundFlags.SND_SYNC);
            }
        }
        public void load_settings()
        {


            clean_setting(Util.global_variable.path + "/" + Util.global_variable.global_user_id + "/" + Util.global_variable.global_activity_id + "/settings.txt");



            string[] settings = System.IO.File.ReadAllLines(Util.global_variable.path + "/" + Util.global_variable.global_user_id + "/" + Util.global_variable.global_activity_id + "/settings.txt");



            Util.global_variable.last_folder = int.Parse(settings[0]);
            Util.global_variable.last_image = int.Parse(settings[1]);
            Util.global_variable.audio_right = int.Parse(settings[2]);
            Util.global_variable.audio_sentence = int.Parse(settings[3]);
            Util.global_variable.multiple_strip = int.Parse(settings[4]);
            Util.global_variable.play_sync = int.Parse(settings[5]);
            Util.global_variable.panel_left = Color.FromArgb(System.Convert.ToInt32(settings[6]));
            Util.global_variable.panel_main = Color.FromArgb(System.Convert.ToInt32(settings[7]));
            Util.global_variable.panel_right = Color.FromArgb(System.Convert.ToInt32(settings[8]));
            Util.global_variable.panel_top = Color.FromArgb(System.Convert.ToInt32(settings[9]));



            // These sizes don't come from the file; each load sets them to these fixed values.
            Util.global_variable.folder_size_height = 56;
            Util.global_variable.folder_size_width = 122;

            Util.global_variable.image_size_height = 94;
            Util.global_variable.image_size_width = 94;


            Util.global_variable.user_type = 0;

            // The labels are read in the current language column at load time, so a change of
            // language shows up only after the next load_settings.
            Util.global_variable.list_border_folder[0] = language.translate.lang_general[5, Util.global_variable.language];
            Util.global_variable.list_border_folder[1] = language.translate.lang_general[6, Util.global_variable.language];
            Util.global_variable.list_border_folder[2] = language.translate.lang_general[7, Util.global_variable.language];
            Util.global_variable.list_border_folder[3] = language.translate.lang_general[8, Util.global_variable.language];
            Util.global_variable.list_border_folder[4] = language.translate.lang_general[9, Util.global_variable.language];
            Util.global_variable.list_border_folder[5] = language.translate.lang_general[10, Util.global_variable.language];
            Util.global_variable.list_border_folder[6] = language.translate.lang_general[11, Util.global_variable.language];
            Util.global_variable.list_border_folder[7] = language.translate.lang_general[12, Util.global_variable.language];
            Util.global_variable.list_border_folder[8] = language.translate.lang_general[13, Util.global_variable.language];
            Util.global_variable.list_border_folder[9] = language.translate.lang_general[14, Util.global_variable.language];


            Util.global_variable.list_border_image[0] = language.translate.lang_general[5, Util.global_variable.language];
            Util.global_variable.list_border_image[1] = language.translate.lang_general[6, Util.global_variable.language];
            Util.global_variable.list_border_image[2] = language.translate.lang_general[7, Util.global_variable.language];
            Util.global_variable.list_border_image[3] = language.translate.lang_general[8, Util.global_variable.language];
            Util.global_variable.list_border_image[4] = language.translate.lang_general[9, Util.global_variable.language];
            Util.global_variable.list_border_image[5] = language.translate.lang_general[10, Util.global_variable.language];
            Util.global_variable.list_border_image[6] = language.translate.lang_general[11, Util.global_variable.language];
            Util.global_variable.list_border_image[7] = language.translate.lang_general[12, Util.global_variable.language];
            Util.global_variable.list_border_image[8] = language.translate.lang_general[13, Util.global_variable.language];
            Util.global_variable.list_border_image[9] = language.translate.lang_general[14, Util.global_variable.language];


            // Text-position labels come from lang_general rows 1 to 4.
            Util.global_variable.list_text_position[0] = language.translate.lang_general[1, Util.global_variable.language];
            Util.global_variable.list_text_position[1] = language.translate.lang_general[2, Util.global_variable.language];
            Util.global_variable.list_text_position[2] = language.translate.lang_general[3, Util.global_variable.language];
            Util.global_variable.list_text_position[3] = language.translate.lang_general[4, Util.global_variable.language];

            Util.global_variable.text = int.Parse(settings[10]);
            Util.global_variable.border = int.Parse(settings[11]);
            Util.global_variable.audio_left = int.Parse(settings[12]);


            // Optional lines are handled in ascending order (13, 14, ... 18), and that order
            // matters. write_settings appends a missing value at the current end of the file
            // rather than at the requested row, so each default lands at its intended index only
            // if every earlier line already exists.
            if (settings.Count() > 13 && settings[13].Length > 0)
            { Util.global_variable.randomization = int.Parse(settings[13]); }
            else
            { new Util().write_settings(13, "0"); }


            Util.global_variable.global_font = "Comic Sans MS";
            if (settings.Count() > 14 && settings[14].Length > 4)
            { Util.global_variable.global_font = settings[14]; }
            else
            { new Util().write_settings(14, Util.global_variable.global_font); }

            if (settings.Count() > 15 && settings[15].Length > 0)
            { Util.global_variable.tab_interval = int.Parse(settings[15]); }
            else
            { new Util().write_settings(15, "3"); }


            if (settings.Count() > 16 && settings[16].Length > 0)
            { Util.global_variable.same_font = int.Parse(settings[16]); }
            else
            { new Util().write_settings(16, "0"); }



            // A missing tab colour is stored as yellow and used as tab_color at once.
            if (settings.Count() > 17 && settings[17].Length > 0)
            { Util.global_variable.tab_color = Color.FromArgb(System.Convert.ToInt32(settings[17])); }

            else
            { Util.global_variable.tab_color = Color.Yellow; new Util().write_settings(17, Color.Yellow.ToArgb().ToString()); }



            if (settings.Count() > 18 && settings[18].Length > 0)
            { Util.global_variable.talk_clear = int.Parse(settings[18]); }
            else
            { new Util().write_settings(18, "0"); }

        }

        /// <summary>
        /// Rewrites the current user/activity settings.txt, which must exist. An existing row is
        /// replaced in place. Otherwise the file is rewritten unchanged and value is appended
        /// without a trailing newline, so it becomes the line at index equal to the old line count.
        /// For example, with 13 lines, write_settings(15, "3") would put "3" at index 13.
        /// </summary>
        public void write_settings(int row, string value)
        {
            string[] settings = System.IO.File.ReadAllLines(Util.global_variable.path + "/" + Util.global_variable.global_user_id + "/" + Util.global_variable.global_activity_id + "/settings.txt");
            if (settings.Count() > row)
            {
                settings[row] = value;
                System.IO.File.WriteAllLines(Util.global_variable.path + "/" + Util.global_variable.global_user_id + "/" + Util.global_variable.global_activity_id + "/settings.txt", settings);
            }
            else
            {
                System.IO.File.WriteAllLines(Util.global_variable.path + "/" + Util.global_variable.global_user_id + "/" + Util.global_variable.global_activity_id + "/settings.txt", settings);
                System.IO.File.AppendAllText(Util.global_variable.path + "/" + Util.global_variable.global_user_id + "/" + Util.global_variable.global_activity_id + "/settings.txt", value);
            }

        }

        public void write_border(int row, string value, string path)
        {
            string[] border = new string[1];

            if (File.Exists(path))
            {
                border = System.IO.File.ReadAllLines(path);
                border[row] = value;
            }
            else
            {
                border[0] = "0";
                border[row] = value;
            }

            System.IO.File.WriteAllLines(path, border);

        }




        public void write_text(int row, string value, string path)
        {
            string[] text = new string[2];


            if (File.Exists(path))
            {
                text = System.IO.File.ReadAllLines(path);
                text[row] = value;
            }
            else
            {
                text[0] = "";
                text[1] = "0";
                text[row] = value;
            }

            System.IO.File.WriteAllLines(path, text);

        }




        /// <summary>
        /// Lines in activity.txt take the form first-second. Every line exactly equal to info
        /// becomes its first part plus "-" plus new_value; for example, info "3-Math" with
        /// new_value "Art" gives "3-Art". info must contain a '-' or part[1] throws. Blank lines
        /// are removed afterwards.
        /// </summary>
        public void update_activity(string info, string new_value)
        {
            string[] part = info.Split('-');
            string part1 = part[0];
            string part2 = part[1];
            string[] rows = System.IO.File.ReadAllLines(Util.global_variable.path + "/" + Util.global_variable.global_user_id + "/" + "activity.txt");
            for (int nbrrow = 0; nbrrow < rows.Count(); nbrrow++)
            {
                if (rows[nbrrow] == info)
                {
                    rows[nbrrow] = part1 + "-" + new_value;
                }
            }

            System.IO.File.WriteAllLines(Util.global_variable.path + "/" + Util.global_variable.global_user_id + "/" + "activity.txt", rows);
            clean_empty_row(Util.global_variable.path + "/" + Util.global_variable.global_user_id + "/" + "activity.txt");

        }



        /// <summary>
        /// Same rewrite as update_activity, but on users.txt directly under path instead of the
        /// user's folder.
        /// </summary>
        public void update_user(string info, string new_value)
        {
            string[] part = info.Split('-');
            string part1 = part[0];
            string part2 = part[1];
            string[] rows = System.IO.File.ReadAllLines(Util.global_variable.path + "/" + "users.txt");
            for (int nbrrow = 0; nbrrow < rows.Count(); nbrrow++)
            {
                if (rows[nbrrow] == info)
                {
                    rows[nbrrow] = part1 + "-" + new_value;
                }
            }

            System.IO.File.WriteAllLines(Util.global_variable.path + "/" + "users.txt", rows);
            clean_empty_row(Util.global_variable.path + "/" + "users.txt");
        }



        /// <summary>
        /// Copies every line except those equal to line into an array one shorter than the file.
        /// This expects exactly one matching line in activity.txt.
        /// </summary>
        public void delete_activity(string line)
        {
            string[] lines = System.IO.File.ReadAllLines(Util.global_variable.path + "/" + Util.global_variable.global_user_id + "/" + "activity.txt");
            string[] newLines = new string[lines.Count() - 1];
            int tempsize = 0;

            for (int nbrrow = 0; nbrrow < lines.Count(); nbrrow++)
            {
                if (lines[nbrrow] != line)
                {
                    newLines[tempsize] = lines[nbrrow];
                    tempsize++;
                }
            }

            System.IO.File.WriteAllLines(Util.global_variable.path + "/" + Util.global_variable.global_user_id + "/" + "activity.txt", newLines);
            clean_empty_row(Util.global_variable.path + "/" + Util.global_variable.global_user_id + "/" + "activity.txt");
        }




        /// <summary>
        /// Drops the final line of activity.txt by copying all the others. The file needs at least
        /// one line, since the new array has one less.
        /// </summary>
        public void delete_activity_last_row()
        {
            string[] lines = System.IO.File.ReadAllLines(Util.global_variable.path + "/" + Util.global_variable.global_user_id + "/" + "activity.txt");
            string[] newLines = new string[lines.Count() - 1];
            int tempsize = 0;

            for (int nbrrow = 0; nbrrow < lines.Count() - 1; nbrrow++)
            {
                newLines[tempsize] = lines[nbrrow];
                tempsize++;
            }

            System.IO.File.WriteAllLines(Util.global_variable.path + "/" + Util.global_variable.global_user_id + "/" + "activity.txt", newLines);
            clean_empty_row(Util.global_variable.path + "/" + Util.global_variable.global_user_id + "/" + "activity.txt");
        }


        /// <summary>
        /// Same one-line removal as delete_activity, applied to users.txt under path. line should
        /// appear exactly once.
        /// </summary>
        public void delete_user(string line)
        {
            string[] lines = System.IO.File.ReadAllLines(Util.global_variable.path + "/" + "users.txt");
            string[] newLines = new string[lines.Count() - 1];
            int tempsize = 0;

            for (int nbrrow = 0; nbrrow < lines.Count(); nbrrow++)
            {
                if (lines[nbrrow] != line)
                {
                    newLines[tempsize] = lines[nbrrow];
                    tempsize++;
                }
            }

            System.IO.File.WriteAllLines(Util.global_variable.path + "/" + "users.txt", newLines);
            clean_empty_row(Util.global_variable.path + "/" + "users.txt");
        }


        /// <summary>
        /// Removes comment lines, meaning those whose first character is '/'. Blank lines must go
        /// first because rows[nbrrow][0] throws on an empty string. The file is deleted and rebuilt
        /// one line at a time, and a final clean_empty_row tidies it again. A missing or empty file
        /// is left alone.
        /// </summary>
        public void clean_setting(string path)
        {
            System.IO.FileInfo file = new System.IO.FileInfo(path);
            clean_empty_row(path);
            if (file.Exists && file.Length > 0)
            {
                string[] rows = System.IO.File.ReadAllLines(path);
                System.IO.File.Delete(path);
                for (int nbrrow = 0; nbrrow < rows.Count(); nbrrow++)
                {
                    if (rows[nbrrow][0] != '/') //diverso da /
                    {
                        System.IO.File.AppendAllText(path, rows[nbrrow] + Environment.NewLine);
                    }
                }
            }
            clean_empty_row(path);
        }

        /// <summary>
        /// Rebuilds the file with only the non-empty lines, each ending in a newline. A line of
        /// spaces counts as non-empty and stays. If every line was empty, the file is deleted and
        /// not recreated. A missing or zero-length file is not touched.
        /// </summary>
        public void clean_empty_row(string path)
        {
            System.IO.FileInfo file = new System.IO.FileInfo(path);

            if (file.Exists && file.Length > 0)
            {
                string[] rows = System.IO.File.ReadAllLines(path);
                System.IO.File.Delete(path);

                for (int nbrrow = 0; nbrrow < rows.Count(); nbrrow++)
                {
                    if (rows[nbrrow].Length > 0)
                    {
                        System.IO.File.AppendAllText(path, rows[nbrrow] + Environment.NewLine);
                    }
                }
            }

        }




        /// <summary>
        /// Keeps a one-line counter pair "a-b" for each image. The key comes from info[2] with
        /// every 'x' and ".jpg" removed. For type 0 the path is folder/log&lt;key&gt;.txt; for type
        /// 1 it uses the second '-'-separated part of the key. user_type 0 adds one to the second
        /// number and 1 to the first. For example, "x12.jpg" with type 0 reads log12.txt: "2-5"
        /// becomes "2-6" for user_type 0, and "3-5" for user_type 1.
        /// </summary>
        public void write_log(string[] info, int user_type, int type)
        {
            string path = "";

            string image = info[2].Replace("x", "");
            image = image.Replace(".jpg", "");
            if (type == 0)
            {
                image = "log" + image + ".txt";
                path = info[1] + "/" + image;
            }

            if (type == 1)
            {
                string[] parts = image.Split('-');
                image = parts[1] + ".txt";
                path = info[1] + "/log" + image;
            }

            string nbr = "";

            // A first click starts the pair with a count of one on the matching side: "0-1" for
            // user_type 0 and "1-0" for user_type 1.
            if (!System.IO.File.Exists(path))
            {
                if (user_type == 0)
                { nbr = "0-1"; }

                if (user_type == 1)
                { nbr = "1-0"; }
            }
            else
            {
                // Only the first line of the file is read, so any later lines are ignored.
                string[] parts = System.IO.File.ReadAllLines(path)[0].Split('-');
                if (user_type == 0)
                {
                    nbr = parts[0] + "-" + (short.Parse(parts[1]) + 1);
                }

                if (user_type == 1)
                {
                    nbr = (short.Parse(parts[0]) + 1) + "-" + parts[1];
                }

            }

            System.IO.FileStream fs = new FileStream(path, FileMode.OpenOrCreate);
            StreamWriter sw = new StreamWriter(fs);
            sw.Write(nbr);
            sw.Close();

        }


        /// <summary>
        /// Turns a border code from a side file into a colour. Codes "1" to "9" map to fixed
        /// colours, with "4" and "7" both giving red. Any other string, "0" included, gives
        /// SystemColors.Control.
        /// </summary>
        public Color find_color(string value)
        {
            Color color = SystemColors.Control;
            if (value == "1")
            {
                color = Color.Gray;
            }
            if (value == "2")
            {
                color = Color.Blue;
            }
            if (value == "3")
            {
                color = Color.Pink;
            }
            if (value == "4")
            {
                color = Color.Red;
            }
            if (value == "5")
            {
                color = Color.Brown;
            }
            if (value == "6")
            {
                color = Color.Yellow;
            }
            if (value == "7")
            {
                color = Color.Red;
            }
            if (value == "8")
            {
                color = Color.Green;
            }
            if (value == "9")
            {
                color = Color.Purple;
            }
            return color;
        }


        /// <summary>
        /// Turns a caption position code into a layout: "1" puts text above the image, "3" puts the
        /// image above the text, and "2" or any other value overlays them.
        /// </summary>
        public TextImageRelation position_text(string value)
        {
            TextImageRelation pos = TextImageRelation.Overlay;
            if (value == "1")
            {
                pos = TextImageRelation.TextAboveImage;
            }
            if (value == "2")
            {
                pos = TextImageRelation.Overlay;
            }
            if (value == "3")
            {
                pos = TextImageRelation.ImageAboveText;
            }
            return pos;
        }




        public void create_border(string[] info, Button button, Color color, int type, int mode)
        {
            string image = info[2].Replace("x", "").Replace(".jpg", "");

            string path = "";
            string[] border = new string[2];

            if (type == 0)
            {
                path = info[1] + "/type" + image + ".txt";
            }
            if (type == 1)
            {
                string[] parts = image.Split('-');
                path = info[1] + "/type" + parts[1] + ".txt";

            }

            if (File.Exists(path))
            {
                border = System.IO.File.ReadAllLines(path);
            }

            if (mode == 0)
            {
                if (File.Exists(path) && Util.global_variable.border == 1)
                {
                    if (short.Parse(border[0]) > 0)
                    {
                        button.FlatAppearance.BorderColor = new Util().find_color(border[0]);
                        button.FlatAppearance.BorderSize = Util.global_variable.border_size;
                    }
                    else
                    { button.FlatAppearance.BorderColor = color; }
                }
            }
            else
            {
                if (File.Exists(path))
                {
                    if (short.Parse(border[0]) > 0)
                    {
                        button.FlatAppearance.BorderColor = new Util().find_color(border[0]);
                        button.FlatAppearance.BorderSize = Util.global_variable.border_size;
                    }
                    else
                    { button.FlatAppearance.BorderColor = color; }
                }
            }

        }


        /// <summary>
        /// Reads caption and position from info&lt;key&gt;.txt, with the key built as in write_log.
        /// Clearing Text first means a button with no caption file, or with a hidden caption, ends
        /// up empty. new FontFamily throws ArgumentException when global_font names a font that
        /// isn't installed.
        /// </summary>
        public void create_text(string[] info, Button button, int type, int mode)
        {
            button.Text = "";
            string path = "";


            FontFamily font_family = new FontFamily(Util.global_variable.global_font);
            string image = info[2].Replace("x", "").Replace(".jpg", "");

            if (type == 0)
            {
                path = info[1] + "/info" + image + ".txt";
            }
            if (type == 1)
            {
                string[] parts = image.Split('-');
                path = info[1] + "/info" + parts[1] + ".txt";
            }

            string[] text = new string[4];


            if (File.Exists(path))
            {
                text = System.IO.File.ReadAllLines(path);
            }
            if (mode == 0)
            {
                // Mode 0 also needs the global text flag to be 1. Font size is 20 pt only when
                // same_font is 1 and the caption is shorter than nine characters; for example,
                // "Apple" gets 20 pt and "Watermelon" gets 12 pt.
                if (File.Exists(path) && Util.global_variable.text == 1 && text[1] != "0")
                {
                    button.Text = text[0];
                    float size = 0;
                    if (Util.global_variable.same_font == 1)
                    {
                        if (text[0].Length < 9)
                        {
                            size = 20;
                        }
                        else
                        {
                            size = 12;
                        }

                    }
                    else
                    {
                        size = 12;
                    }
                    button.Font = new Font(font_family, size, System.Drawing.FontStyle.Regular);

                    button.TextImageRelation = new Util().position_text(text[1]);
                }
            }
            else
            {
                // In any mode other than 0 the caption is shown whenever the file exists and its
                // position isn't "0". Both length branches below choose 12 pt, so every caption
                // gets 12 pt.
                if (File.Exists(path) && text[1] != "0")
                {
                    button.Text = text[0];
                    float size = 0;
                    if (text[0].Length < 6)
                    {
                        size = 12;
                    }
                    if (text[0].Length > 5)
                    {
                        size = 12;
                    }


                    button.Font = new Font(font_family, size, System.Drawing.FontStyle.Regular);



                    button.TextImageRelation = new Util().position_text(text[1]);
                }

            }

        }


        /// <summary>
        /// Plays folder/&lt;key&gt;_c.wav for a clicked image, with the key built as in write_log.
        /// Only the branch for the given panel can run, and only when that panel's audio flag is 1
        /// and the file exists.
        /// </summary>
        public void play_file(string[] info, int type, int panel)
        {
            string image = info[2].Replace("x", "").Replace(".jpg", "");

            if (type == 1)
            {
                string[] parts = image.Split('-');
                image = parts[1];

            }

            if (panel == 0 && Util.global_variable.audio_left == 1 && System.IO.File.Exists(info[1] + "/" + image + "_c.wav"))
            {
                new Util().Playfile(info[1] + "/" + image + "_c.wav", Util.global_variable.play_sync);
            }
            if (panel == 1 && Util.global_variable.audio_right == 1 && System.IO.File.Exists(info[1] + "/" + image + "_c.wav"))
            {
                new Util().Playfile(info[1] + "/" + image + "_c.wav", Util.global_variable.play_sync);
            }


            // The sentence panel passes 0, so playback is synchronous and blocks until the sound
            // ends; successive calls therefore play in order instead of cutting each other off.
            if (panel == 2 && Util.global_variable.audio_sentence == 1 && System.IO.File.Exists(info[1] + "/" + image + "_c.wav"))
            {
                new Util().Playfile(info[1] + "/" + image + "_c.wav", 0);
            }

        }


    }
}
