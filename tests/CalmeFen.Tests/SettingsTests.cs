/*
 * Checks the settings dialog opened from the board in admin mode: the general switches, the
 * colours, and the image editor for borders, captions and sounds. Settings_dialog opens it inside
 * Modal and runs the test's actions on the live dialog before Modal closes it; the test then
 * checks the files and the board.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace CalmeFen.Tests
{
    public class SettingsTests : Board
    {
        /// <summary>
        /// Set when the board opens, so assertions can inspect it after the dialog has closed.
        /// </summary>
        Form1 board;

        /// <summary>Opens the settings as a user does, in admin mode, and works in them.</summary>
        void Settings_dialog(System.Action<Form> inside)
        {
            board = OpenBoard();
            // Switch user moves to admin mode, which the settings button needs.
            Field<Button>(board, "button_swith_user").PerformClick();
            // Exactly one window, the settings dialog, must open.
            Assert.Single(Modal(() => Field<Button>(board, "button_to_settings").PerformClick(), inside));
        }

        static void Apply(Form settings)
        {
            Field<Button>(settings, "button_apply").PerformClick();
        }

        [Fact]
        public void The_settings_button_opens_the_dialog_in_admin_mode_only()
        {
            board = OpenBoard();
            // In user mode the settings button opens nothing.
            Assert.Empty(Modal(() => Field<Button>(board, "button_to_settings").PerformClick()));

            bool border = false, sentence = true;
            Settings_dialog(settings =>
            {
                border = Field<CheckBox>(settings, "check_border").Checked;
                sentence = Field<CheckBox>(settings, "check_multiple_strip").Checked;
            });
            // The fixture's settings show the border switch on and the multiple-strip switch off.
            Assert.True(border);
            Assert.False(sentence);
        }

        [Fact]
        public void Apply_writes_the_general_settings_and_the_board_uses_them()
        {
            Settings_dialog(settings =>
            {
                Field<CheckBox>(settings, "check_border").Checked = false;
                Field<CheckBox>(settings, "check_text").Checked = false;
                Field<CheckBox>(settings, "check_switch").Checked = true;
                Field<NumericUpDown>(settings, "numeric_interval").Value = 2;
                Apply(settings);
            });

            // Apply writes the border switch to row 10, the caption switch to row 11 and the
            // scanning interval in seconds to row 15.
            Assert.Equal(new[] { "0", "0", "2" }, new[] { Row(10), Row(11), Row(15) });
            Button food = (Button)Find(Field<Panel>(board, "panel_left"), "folder1.jpg");
            // The board refreshes at once: the cover loses its caption and red border.
            Assert.Equal("", food.Text);
            Assert.NotEqual(Color.Red, food.FlatAppearance.BorderColor);
            // The scanning switch starts timer_left, and 2 seconds become 2000 ms.
            Assert.True(Field<Timer>(board, "timer_left").Enabled);
            Assert.Equal(2000, Field<Timer>(board, "timer_left").Interval);
        }

        [Fact]
        public void The_colours_show_the_current_ones_and_apply_to_the_board()
        {
            Color shown = Color.Empty;
            Settings_dialog(settings =>
            {
                shown = Field<Button>(settings, "button_color_left").BackColor;
                Field<Button>(settings, "button_color_left").BackColor = Color.Red;
                Apply(settings);
            });

            // The colour button opens showing the left panel's current white.
            Assert.Equal(Color.White.ToArgb(), shown.ToArgb());
            // Apply stores the new colour as its ARGB integer in row 6 and recolours the panel.
            Assert.Equal(Color.Red.ToArgb().ToString(), Row(6));
            Assert.Equal(Color.Red.ToArgb(), Field<Panel>(board, "panel_left").BackColor.ToArgb());
        }

        [Fact]
        public void The_editor_saves_border_caption_and_sound_of_a_category_and_a_picture()
        {
            string caption = null, stop = null;
            string[] played = null;
            Settings_dialog(settings =>
            {
                // The second tab holds the image editor, listing the category covers first.
                Field<TabControl>(settings, "tab_settings").SelectedIndex = 1;
                FlowLayoutPanel images = Field<FlowLayoutPanel>(settings, "flow_images");
                ((Button)images.Controls.Cast<Control>().Single(b => ((string[])b.Tag)[2] == "folder1.jpg")).PerformClick();
                Field<ComboBox>(settings, "combo_border").SelectedIndex = 8;
                // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the
                // event is raised by hand to make the editor take the choice.
                Raise(Field<ComboBox>(settings, "combo_border"), "SelectionChangeCommitted", System.EventArgs.Empty);

                // Enter opens the selected category so its pictures appear in flow_images.
                Field<Button>(settings, "button_enter").PerformClick();
                Button picture = (Button)images.Controls.Cast<Control>().Single(b => ((string[])b.Tag)[2] == "1-10.jpg");
                picture.PerformClick();
                Field<TextBox>(settings, "text_caption").Text = "Hi";
                Field<ComboBox>(settings, "combo_position").SelectedIndex = 3;
                // The caption and position index 3 are saved to info10.txt and shown on the
                // editor's button.
                Field<Button>(settings, "button_text").PerformClick();
                caption = picture.Text;

                // Deleting the sound shows that recording writes a new file.
                File.Delete(Food + "/10_c.wav");
                Field<Button>(settings, "button_record").PerformClick();
                // While recording, the button shows text 47 of the settings table.
                stop = Field<Button>(settings, "button_record").Text;
                Field<Button>(settings, "button_record").PerformClick();
                played = Played(() => Field<Button>(settings, "button_play_audio").PerformClick());
            });

            // Border type 8 is saved and the board draws it green.
            Assert.Equal("8", File.ReadAllText(Food + "/typefolder1.txt").Trim());
            Assert.Equal(Color.Green, ((Button)Find(Field<Panel>(board, "panel_left"), "folder1.jpg")).FlatAppearance.BorderColor);
            Assert.Equal(new[] { "Hi", "3" }, File.ReadAllLines(Food + "/info10.txt"));
            Assert.Equal("Hi", caption);
            Assert.Equal(language.translate.lang_form2[47, L], stop);
            byte[] wav = File.ReadAllBytes(Food + "/10_c.wav");
            // The recording starts with RIFF and must exceed 44 + 11025 bytes, far past the
            // fixture's 12-byte file.
            Assert.Equal("RIFF", new string(wav.Take(4).Select(b => (char)b).ToArray()));
            Assert.True(wav.Length > 44 + 11025);
            Assert.Equal(new[] { "10_c.wav async" }, played);

            Tap(Find(Field<Panel>(board, "panel_left"), "folder1.jpg"));
            // The caption reaches the board when the category is opened again.
            Assert.Equal("Hi", Find(Field<Panel>(board, "panel_right"), "1-10.jpg").Text);
        }
    }
}
