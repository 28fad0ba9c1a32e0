/*
 * Gives each xUnit test a fresh data folder and points the application's statics at it, so the
 * real forms read and write only there. The constructor resets the shared statics the tests touch,
 * and the assembly attribute runs tests one at a time because those statics are process-wide. The
 * helpers drive the forms as a user would: Field and Call reach private members by reflection,
 * Raise invokes the protected On-event methods, and each helper pumps messages with
 * Application.DoEvents so handlers and newly shown forms settle before assertions. Modal closes
 * dialogs that would otherwise block, and Played captures standard output while sounds play.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalmeFen.Tests
{
    /// <summary>
    /// A data folder made for each test: student u1 "Anna", activity a1 "Lunch", category 1-1
    /// (cover "Food", border 4, pictures 1-10 to 5-14) and category 2-2 (pictures 1-20, 2-21),
    /// a sound for every picture and cover. Statics are set back as at start.
    /// </summary>
    public abstract class Board : IDisposable
    {
        /// <summary>
        /// A GUID without dashes keeps the folder unique per test instance, so no test sees
        /// another's files.
        /// </summary>
        protected readonly string data = Path.Combine(Path.GetTempPath(), "board-" + Guid.NewGuid().ToString("N"));
        protected string Food => data + "/u1/a1/IMAGES/1-1";
        protected string Settings => data + "/u1/a1/settings.txt";
        /// <summary>
        /// Current language index, used as the second subscript of the translate tables so
        /// expectations match whatever load_all chose.
        /// </summary>
        protected static int L => Util.global_variable.language;

        protected Board()
        {
            new language().load_all();
            Util.global_variable.path = data;
            // Ids are cleared so no selection carries over from an earlier test; UtilTests sets
            // them again after this constructor runs.
            Util.global_variable.global_user_id = "";
            Util.global_variable.global_activity_id = "";
            // tab 0 leaves scanning off unless a test sets it to 1 before OpenBoard.
            Util.global_variable.tab = 0;
            Util.global_variable.recording = 0;
            Util.global_variable.randomization = 0;
            Util.global_variable.same_font = 0;
            Util.global_variable.talk_clear = 0;
            Util.global_variable.tab_interval = 3;
            Util.global_variable.tab_color = SystemColors.Control;
            // Form1's counters are static too, so taps counted in one test would otherwise carry
            // into the next.
            Form1.global_variable.number_of_click = 0;
            Form1.global_variable.loop_left_panel = 0;
            Form1.global_variable.loop_right_panel = 0;
            Form1.global_variable.tab_play = 0;
            Form1.global_variable.tab_clear = 0;
            Directory.CreateDirectory(Food);
            Directory.CreateDirectory(data + "/u1/a1/IMAGES/2-2");
            File.WriteAllText(data + "/users.txt", "u1-Anna\n");
            File.WriteAllText(data + "/u1/activity.txt", "a1-Lunch\n");
            // Thirteen rows, with colours stored as ARGB integers (row 6 the left panel, row 7 the
            // board, row 8 the right panel, as the tests check); the rows left out are filled by
            // load_settings, which is why BoardTests expects 19 rows after opening.
            File.WriteAllLines(Settings, new[] { "0", "0", "1", "1", "0", "1", Color.White.ToArgb().ToString(), Color.LightGreen.ToArgb().ToString(), Color.Azure.ToArgb().ToString(), Color.Beige.ToArgb().ToString(), "1", "1", "1" });
            Picture(Food, "folder1");
            // Caption "Food" and its position value 3; UtilTests shows a position of 0 hides the
            // caption.
            File.WriteAllLines(Food + "/infofolder1.txt", new[] { "Food", "3" });
            // Border type 4, which the board draws in red.
            File.WriteAllText(Food + "/typefolder1.txt", "4");
            // Names run i-(9+i): i = 1 gives picture "1-10" with sound "10_c.wav", i = 5 gives
            // "5-14".
            for (int i = 1; i <= 5; i++)
            {
                Picture(Food, i + "-" + (9 + i));
            }
            Picture(data + "/u1/a1/IMAGES/2-2", "folder2");
            Picture(data + "/u1/a1/IMAGES/2-2", "1-20");
            Picture(data + "/u1/a1/IMAGES/2-2", "2-21");
        }

        protected static void Picture(string folder, string name)
        {
            using (Bitmap bitmap = new Bitmap(40, 40))
            {
                bitmap.Save(folder + "/" + name + ".jpg", ImageFormat.Jpeg);
            }
            // The sound id is the part after the dash, so "3-12" becomes "12"; a name with no
            // dash, such as the cover "folder1", is used whole.
            string id = name.Contains("-") ? name.Split('-')[1] : name;
            // Each sound is 12 bytes: the characters RIFF, four zero bytes and WAVE, one byte per
            // character; SettingsTests compares a recording against this size.
            File.WriteAllBytes(folder + "/" + id + "_c.wav", "RIFF\0\0\0\0WAVE".Select(c => (byte)c).ToArray());
        }

        public void Dispose()
        {
            // The list is copied first because disposing a form removes it from OpenForms, which
            // would break enumeration of the live collection.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            Directory.Delete(data, true);
        }

        /// <summary>Chooses the student, then the activity, as a user does, and returns the board.</summary>
        protected Form1 OpenBoard()
        {
            // Form4 is the student list; choosing its first row opens Form6, the activity list,
            // and choosing there opens Form1.
            Form4 students = new Form4();
            students.Show();
            Choose(students, "list_users");
            Choose(Open<Form6>(), "list_activities");
            return Open<Form1>();
        }

        protected static T Open<T>() where T : Form
        {
            // Pending messages are processed first so a form shown by the last action is already
            // visible in OpenForms.
            Application.DoEvents();
            // The last visible form of the type is the newest one; Last throws if none is visible,
            // failing the test at this step.
            return Application.OpenForms.OfType<T>().Last(form => form.Visible);
        }

        protected static void Choose(Form form, string list)
        {
            Field<ListBox>(form, list).SelectedIndex = 0;
            Raise(Field<ListBox>(form, list), "DoubleClick", EventArgs.Empty);
        }

        protected static T Field<T>(object owner, string name)
        {
            // Only non-public instance fields of the runtime type are found; a wrong name makes
            // GetField return null and this line throw.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        protected static void Call(object owner, string name)
        {
            // Handlers take (sender, EventArgs), so the owner is passed as sender; DoEvents then
            // lets anything the handler showed or changed settle.
            owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { owner, EventArgs.Empty });
            Application.DoEvents();
        }

        protected static void Raise(Control control, string name, EventArgs e)
        {
            // The On method is looked up by the exact runtime type of e, so a MouseEventArgs finds
            // OnMouseDown(MouseEventArgs); invoking it fires the event to every subscribed
            // handler.
            control.GetType().GetMethod("On" + name, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
            Application.DoEvents();
        }

        protected static void Tap(Control picture)
        {
            // One left-button press at (1, 1) with no wheel delta; no Click or MouseUp follows.
            Raise(picture, "MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
        }

        protected static Control Find(Panel panel, string file)
        {
            // Each picture's Tag is a string array whose third element is the image file name;
            // Single throws unless exactly one control has that name.
            return panel.Controls.Cast<Control>().Single(picture => ((string[])picture.Tag)[2] == file);
        }

        protected string Row(int row)
        {
            // The index is zero-based over the whole file.
            return File.ReadAllLines(Settings)[row];
        }

        /// <summary>
        /// Runs act; every form it opens on top is handed to inside, then closed. Returns the
        /// window title and string fields (a message box's text) of each.
        /// </summary>
        protected static List<string> Modal(Action act, Action<Form> inside = null)
        {
            List<string> seen = new List<string>();
            // Forms already open before act are excluded, so only windows that act shows are
            // handled.
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            // A Windows Forms timer ticks on the test thread; it still fires while act is blocked
            // in a modal dialog because that dialog pumps messages.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Except(before).Where(f => f.Visible).ToList())
                {
                    // Adding the form to before makes sure each form is handled only once, even if
                    // it is still visible at the next tick.
                    before.Add(form);
                    // Each entry is the title, then every non-public string field's value, joined
                    // with "|"; tests match on the title prefix or on the text they expect.
                    seen.Add(form.Text + "|" + string.Join("|", form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(form))));
                    inside?.Invoke(form);
                    // Closing ends the modal loop, letting act continue.
                    form.Close();
                }
            };
            timer.Start();
            // Disposing the timer in finally stops the polling even if act throws.
            try { act(); } finally { timer.Dispose(); }
            return seen;
        }

        [DllImport("libc")] static extern int dup(int fd);
        [DllImport("libc")] static extern int dup2(int fd, int to);
        [DllImport("libc")] static extern int open(string path, int flags, int mode);
        [DllImport("libc")] static extern int close(int fd);

        /// <summary>What the winmm stand-in printed while act ran: one line a sound played.</summary>
        protected static string[] Played(Action act)
        {
            string file = Path.GetTempFileName();
            // saved is a duplicate of the real standard output (descriptor 1) so it can be put
            // back afterwards.
            int saved = dup(1), fd = open(file, 1, 0);
            dup2(fd, 1);
            close(fd);
            // Standard output is restored in finally so later tests print normally even if act
            // throws.
            try { act(); } finally { dup2(saved, 1); close(saved); }
            // Each printed line keeps only its file-name part, so a line ending in /10_c.wav async
            // compares as "10_c.wav async".
            return File.ReadAllLines(file).Select(line => Path.GetFileName(line)).ToArray();
        }
    }
}
