/*
 * Checks the board a student sees after choosing an activity: how the fixture's settings and
 * category files appear on it, how tapping covers and pictures fills the right panel and the
 * strip, and what the talk, clear and switch-user buttons do. Sounds are checked through Played
 * and the demo's refusal through Modal.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace CalmeFen.Tests
{
    public class BoardTests : Board
    {
        [Fact]
        public void Open_shows_the_activity_with_its_settings()
        {
            Form1 board = OpenBoard();
            Panel left = Field<Panel>(board, "panel_left");

            // Opening the board extends the 13-row fixture file to 19 rows.
            Assert.Equal(19, File.ReadAllLines(Settings).Length);
            // Row 6 colours the left panel and row 7 the form itself.
            Assert.Equal(Color.White.ToArgb(), left.BackColor.ToArgb());
            Assert.Equal(Color.LightGreen.ToArgb(), board.BackColor.ToArgb());
            Assert.Equal(2, left.Controls.Count);
            // The caption comes from the first line of infofolder1.txt, and the red border from
            // type 4 in typefolder1.txt.
            Assert.Equal("Food", Find(left, "folder1.jpg").Text);
            Assert.Equal(Color.Red, ((Button)Find(left, "folder1.jpg")).FlatAppearance.BorderColor);
            Assert.Equal(language.translate.lang_form1[0, L], Field<Button>(board, "button_play").Text);
            Assert.Equal(Util.global_variable.version + " - Anna", board.Text);
        }

        [Fact]
        public void A_category_fills_the_right_panel_four_a_row_counts_and_plays()
        {
            Form1 board = OpenBoard();
            string[] played = Played(() => Tap(Find(Field<Panel>(board, "panel_left"), "folder1.jpg")));

            Panel right = Field<Panel>(board, "panel_right");
            // Index 0 holds 5-14, so the controls run in reverse of the picture numbering.
            Assert.Equal(new[] { "5-14.jpg", "4-13.jpg", "3-12.jpg", "2-11.jpg", "1-10.jpg" }, right.Controls.Cast<Control>().Select(c => ((string[])c.Tag)[2]));
            // Pictures start at x = 30 and step 170 to the right, so the fifth wraps back to 30 on
            // a new row.
            Assert.Equal(new[] { 30, 200, 370, 540, 30 }, right.Controls.Cast<Control>().Select(c => c.Left));
            // The second row sits 151 pixels below the first.
            Assert.Equal(right.Controls[0].Top + 151, right.Controls[4].Top);
            // Tapping the cover in user mode adds one to the second count of its log, which starts
            // as 0-1.
            Assert.Equal("0-1", File.ReadAllText(Food + "/logfolder1.txt"));
            Assert.Equal(new[] { "folder1_c.wav async" }, played);

            Button first = (Button)right.Controls[0];
            Tap(Find(Field<Panel>(board, "panel_left"), "folder2.jpg"));
            Assert.True(first.IsDisposed);
            // Switching category disposes the old picture buttons along with their images; reading
            // a disposed Bitmap's size throws ArgumentException.
            Assert.Throws<System.ArgumentException>(() => first.Image.Width);
        }

        [Fact]
        public void A_picture_joins_the_strip_once_and_the_demo_stops_the_third_tap()
        {
            Form1 board = OpenBoard();
            Tap(Find(Field<Panel>(board, "panel_left"), "folder1.jpg"));
            Panel right = Field<Panel>(board, "panel_right"), strip = Field<Panel>(board, "panel_strip");

            string[] played = Played(() => Tap(Find(right, "1-10.jpg")));
            // The repeat tap on the same picture adds no second copy and is not logged again, so
            // the log stays at 0-1.
            Tap(Find(right, "1-10.jpg"));
            Assert.Single(strip.Controls);
            Assert.Equal("0-1", File.ReadAllText(Food + "/log10.txt"));
            Assert.Equal(new[] { "10_c.wav async" }, played);

            // The third tap is refused with message 26 and the strip is unchanged.
            var seen = Modal(() => Tap(Find(right, "2-11.jpg")));
            Assert.Contains(language.translate.mess[26, L], seen.Single());
            Assert.Single(strip.Controls);

            // After Clear the next tap is accepted again, so the limit counts taps since the last
            // clear.
            Field<Button>(board, "button_clear_strip").PerformClick();
            Tap(Find(right, "2-11.jpg"));
            Assert.Single(strip.Controls);
        }

        [Fact]
        public void A_strip_picture_leaves_and_the_rest_close_up()
        {
            Form1 board = OpenBoard();
            Tap(Find(Field<Panel>(board, "panel_left"), "folder1.jpg"));
            Panel right = Field<Panel>(board, "panel_right"), strip = Field<Panel>(board, "panel_strip");
            Tap(Find(right, "1-10.jpg"));
            Tap(Find(right, "2-11.jpg"));

            // Tapping the first strip picture removes it.
            Tap(strip.Controls[0]);

            Assert.Equal(Find(right, "2-11.jpg").Name, strip.Controls.Cast<Control>().Single().Name);
            // The remaining picture moves up to the first slot at x = 30.
            Assert.Equal(30, strip.Controls[0].Left);
        }

        [Fact]
        public void Clear_empties_the_strip_and_shuffles_when_randomization_is_on()
        {
            // Appending a 14th row sets row 13, the randomization switch, to 1.
            File.AppendAllText(Settings, "1\n");
            Form1 board = OpenBoard();
            Tap(Find(Field<Panel>(board, "panel_left"), "folder1.jpg"));
            Panel right = Field<Panel>(board, "panel_right"), strip = Field<Panel>(board, "panel_strip");
            Tap(Find(right, "1-10.jpg"));
            var places = right.Controls.Cast<Control>().Select(c => c.Location).ToList();

            var orders = Enumerable.Range(0, 20).Select(i =>
            {
                Field<Button>(board, "button_clear_strip").PerformClick();
                return right.Controls.Cast<Control>().Select(c => c.Location).ToList();
            }).ToList();

            Assert.Empty(strip.Controls);
            // Each clear keeps the same set of positions, compared after sorting by X * 1000 + Y,
            // so pictures only trade places.
            Assert.All(orders, order => Assert.Equal(places.OrderBy(p => p.X * 1000 + p.Y), order.OrderBy(p => p.X * 1000 + p.Y)));
            // At least one of the 20 clears must change the order; with five pictures, 20
            // unshuffled results in a row are very unlikely.
            Assert.Contains(orders, order => !order.SequenceEqual(places));
        }

        [Fact]
        public void Talk_plays_the_strip_in_order()
        {
            Form1 board = OpenBoard();
            Tap(Find(Field<Panel>(board, "panel_left"), "folder1.jpg"));
            Panel right = Field<Panel>(board, "panel_right");
            Tap(Find(right, "2-11.jpg"));
            Tap(Find(right, "1-10.jpg"));

            string[] played = Played(() => Field<Button>(board, "button_play").PerformClick());

            // Talk plays in tap order, 11 before 10, each marked sync rather than async as taps
            // are.
            Assert.Equal(new[] { "11_c.wav sync", "10_c.wav sync" }, played);
        }

        [Fact]
        public void Switch_user_toggles_admin_mode_and_stops_scanning()
        {
            // tab 1 turns scanning on, so timer_left runs as soon as the board opens.
            Util.global_variable.tab = 1;
            Form1 board = OpenBoard();
            Assert.True(Field<Timer>(board, "timer_left").Enabled);

            // The first click enters admin mode (user_type 1), which also turns scanning off.
            Field<Button>(board, "button_swith_user").PerformClick();
            Assert.Equal(1, Util.global_variable.user_type);
            Assert.Equal(0, Util.global_variable.tab);
            Assert.False(Field<Timer>(board, "timer_left").Enabled);

            Field<Button>(board, "button_swith_user").PerformClick();
            Assert.Equal(0, Util.global_variable.user_type);
        }
    }
}
