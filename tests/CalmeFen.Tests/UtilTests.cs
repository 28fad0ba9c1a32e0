/*
 * Calls Util directly, without forms, on the fixture's files: loading and writing settings rows,
 * tap logs, border and caption on a button, and renaming or deleting students and activities. The
 * constructor selects student u1 and activity a1 so Util works on the fixture's settings file.
 */
using System.Drawing;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace CalmeFen.Tests
{
    public class UtilTests : Board
    {
        public UtilTests()
        {
            Util.global_variable.global_user_id = "u1";
            Util.global_variable.global_activity_id = "a1";
        }

        [Fact]
        public void Load_settings_drops_comments_keeps_given_rows_and_fills_the_missing_ones()
        {
            // Two appended rows make 14 data rows: row 13 turns randomization on and row 14 names
            // the font.
            var rows = new System.Collections.Generic.List<string>(File.ReadAllLines(Settings)) { "1", "Aria" };
            // A leading line starting with "/" is a comment and does not shift the rows.
            rows.Insert(0, "/ a comment");
            File.WriteAllLines(Settings, rows);

            new Util().load_settings();

            Assert.Equal(1, Util.global_variable.randomization);
            // The font name Aria is not kept; Comic Sans MS is used and written back.
            Assert.Equal("Comic Sans MS", Util.global_variable.global_font);
            Assert.Equal(Color.Azure.ToArgb(), Util.global_variable.panel_right.ToArgb());
            Assert.Equal(Color.Yellow.ToArgb(), Util.global_variable.tab_color.ToArgb());
            // The file is rewritten without the comment, and rows 13 to 18 read 1, the font, then
            // values up to 19 rows, with yellow in row 17.
            Assert.Equal(new[] { "1", "Comic Sans MS", "3", "0", Color.Yellow.ToArgb().ToString(), "0" }, File.ReadAllLines(Settings).Skip(13));
        }

        [Fact]
        public void Write_log_counts_user_and_admin_taps_apart()
        {
            // The log name is the part of the file name after the dash, without its extension, so
            // x3-12.jpg logs to log12.txt; a cover with no dash uses its whole name.
            string[] picture = { "", data, "x3-12.jpg" }, cover = { "", data, "folder1.jpg" };
            // Counts are stored as first-second; 0 as second argument adds to the second number,
            // so a new log becomes 0-1.
            new Util().write_log(picture, 0, 1);
            Assert.Equal("0-1", File.ReadAllText(data + "/log12.txt"));
            // 1 adds to the first number, so these two calls take 0-1 to 1-2.
            new Util().write_log(picture, 1, 1);
            new Util().write_log(picture, 0, 1);
            Assert.Equal("1-2", File.ReadAllText(data + "/log12.txt"));
            new Util().write_log(cover, 1, 0);
            Assert.Equal("1-0", File.ReadAllText(data + "/logfolder1.txt"));
        }

        [Fact]
        public void Border_and_caption_follow_the_switches_in_mode_0_and_always_in_mode_1()
        {
            string[] cover = { "", Food, "folder1.jpg" };
            Button button = new Button();
            Util.global_variable.border = 0;
            Util.global_variable.text = 0;
            // In mode 0, the last argument, with both switches off, the button gets neither border
            // nor caption.
            new Util().create_border(cover, button, Color.Blue, 0, 0);
            new Util().create_text(cover, button, 0, 0);
            Assert.NotEqual(Color.Red, button.FlatAppearance.BorderColor);
            Assert.Equal("", button.Text);

            // In mode 1 both are drawn regardless of the switches: type 4 gives a red border of
            // width 6 and the caption goes under the image.
            new Util().create_border(cover, button, Color.Blue, 0, 1);
            new Util().create_text(cover, button, 0, 1);
            Assert.Equal(Color.Red, button.FlatAppearance.BorderColor);
            Assert.Equal(6, button.FlatAppearance.BorderSize);
            Assert.Equal("Food", button.Text);
            Assert.Equal(TextImageRelation.ImageAboveText, button.TextImageRelation);

            Util.global_variable.border = 1;
            Util.global_variable.text = 1;
            Util.global_variable.same_font = 1;
            File.WriteAllText(Food + "/typefolder1.txt", "0");
            // Border type 0 with the switch on uses the colour passed in, and same_font 1 sets a
            // 20-point font.
            new Util().create_border(cover, button, Color.Blue, 0, 0);
            new Util().create_text(cover, button, 0, 0);
            Assert.Equal(Color.Blue, button.FlatAppearance.BorderColor);
            Assert.Equal(20, button.Font.Size);

            File.WriteAllLines(Food + "/infofolder1.txt", new[] { "Food", "0" });
            // A caption position of 0 in the info file hides the caption.
            new Util().create_text(cover, button, 0, 0);
            Assert.Equal("", button.Text);
        }

        [Fact]
        public void Students_and_activities_are_renamed_by_id_and_deleted_by_row()
        {
            File.WriteAllLines(data + "/users.txt", new[] { "u1-Anna", "u2-Bob" });
            File.WriteAllLines(data + "/u1/activity.txt", new[] { "a1-Lunch", "a2-Play" });

            // Renaming keeps the id before the dash and replaces only the name; deleting removes
            // the whole matching row.
            new Util().update_user("u2-Bob", "Robert");
            new Util().delete_user("u1-Anna");
            new Util().update_activity("a1-Lunch", "Dinner");
            new Util().delete_activity("a2-Play");

            Assert.Equal(new[] { "u2-Robert" }, File.ReadAllLines(data + "/users.txt"));
            Assert.Equal(new[] { "a1-Dinner" }, File.ReadAllLines(data + "/u1/activity.txt"));
        }

        [Fact]
        public void Settings_border_and_caption_files_are_written_past_their_end()
        {
            // Writing row 13 of a 13-row file appends it, giving 14 rows.
            new Util().write_settings(13, "1");
            new Util().write_settings(2, "0");
            Assert.Equal(14, File.ReadAllLines(Settings).Length);
            Assert.Equal(new[] { "0", "1" }, new[] { Row(2), Row(13) });

            // Missing border and caption files are created; a value written to index 1 before
            // index 0 still ends up after the name.
            new Util().write_border(0, "5", data + "/type9.txt");
            new Util().write_text(1, "2", data + "/info9.txt");
            new Util().write_text(0, "Hi", data + "/info9.txt");
            Assert.Equal(new[] { "5" }, File.ReadAllLines(data + "/type9.txt"));
            Assert.Equal(new[] { "Hi", "2" }, File.ReadAllLines(data + "/info9.txt"));
        }
    }
}
