/*
 * Checks the screens around the board: the licence screen, the student and activity lists and
 * their navigation, the demo's refusals to edit or delete, and the rename dialog. Dialogs are
 * captured with Modal so their titles and texts can be compared with the language tables.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace CalmeFen.Tests
{
    public class ScreensTests : Board
    {
        [Fact]
        public void The_licence_screen_says_unlicensed_and_tries_on_to_the_students()
        {
            Form5 licence = new Form5();
            licence.Show();
            Application.DoEvents();
            // Without a licence the label shows text 4 of the licence screen's table.
            Assert.Equal(language.translate.lang_form5[4, L], Field<Label>(licence, "label_license").Text);

            // Try goes on unlicensed: the licence screen hides, the student list opens and
            // autorization stays 0.
            Field<Button>(licence, "button_try").PerformClick();

            Assert.False(licence.Visible);
            Assert.Equal("Anna", Field<ListBox>(Open<Form4>(), "list_users").Items[0]);
            Assert.Equal(0, Util.global_variable.autorization);
        }

        [Fact]
        public void Student_then_activity_open_the_board_and_closing_it_goes_back()
        {
            Form1 board = OpenBoard();
            Form6 activities = Application.OpenForms.OfType<Form6>().Single();

            // Choosing rows fills both id and name globals from lines such as u1-Anna.
            Assert.Equal(new[] { "u1", "Anna", "a1", "Lunch" }, new[] { Util.global_variable.global_user_id, Util.global_variable.global_user_name, Util.global_variable.global_activity_id, Util.global_variable.global_activity_name });
            Assert.Equal(language.translate.lang_form6[3, L] + "Anna" + language.translate.lang_form6[7, L], Field<Label>(activities, "label_select").Text);
            // The activity list hides while the board is open and shows again when the board
            // closes.
            Assert.False(activities.Visible);
            Assert.Equal(2, Field<Panel>(board, "panel_left").Controls.Count);

            board.Close();
            Application.DoEvents();
            Assert.True(activities.Visible);

            // Exit on the activity list goes back to the student list.
            Field<Button>(activities, "button_exit").PerformClick();
            Assert.True(Open<Form4>().Visible);

            // A board built directly with its two previous screens is disposed when FormClosed is
            // raised, even though it was never shown.
            board = new Form1(new Form4(), new Form5());
            Raise(board, "FormClosed", new FormClosedEventArgs(CloseReason.UserClosing));
            Assert.True(board.IsDisposed);
        }

        [Fact]
        public void The_demo_refuses_edit_and_delete_and_changes_no_file()
        {
            Form4 students = new Form4();
            students.Show();
            Application.DoEvents();
            Field<ListBox>(students, "list_users").SelectedIndex = 0;
            var said = Modal(() =>
            {
                Field<Button>(students, "button_edit").PerformClick();
                Field<Button>(students, "button_delete").PerformClick();
            });
            Choose(students, "list_users");
            Form6 activities = Open<Form6>();
            Field<ListBox>(activities, "list_activities").SelectedIndex = 0;
            said.AddRange(Modal(() =>
            {
                Field<Button>(activities, "button_edit").PerformClick();
                Field<Button>(activities, "button_delete").PerformClick();
            }));

            // Four messages, all titled with text 6: editing a student gives 13, deleting one 7,
            // editing an activity 19, deleting one 20, in that order.
            Assert.Equal(4, said.Count);
            Assert.All(said, text => Assert.StartsWith(language.translate.mess[6, L] + "|", text));
            Assert.All(new[] { 13, 7, 19, 20 }.Zip(said, (row, text) => new { row, text }), m => Assert.Contains(language.translate.mess[m.row, L], m.text));
            // Both list files stay exactly as the fixture wrote them.
            Assert.Equal("u1-Anna\n", File.ReadAllText(data + "/users.txt"));
            Assert.Equal("a1-Lunch\n", File.ReadAllText(data + "/u1/activity.txt"));
        }

        [Fact]
        public void The_rename_dialog_refuses_an_empty_name()
        {
            Form7 rename = new Form7("Lunch", 1);
            rename.Show();
            Application.DoEvents();

            // A name of only a space counts as empty and is refused with message 3, leaving
            // DialogResult at None so the dialog stays open.
            Field<TextBox>(rename, "text_name").Text = " ";
            var said = Modal(() => Field<Button>(rename, "button_save").PerformClick());
            Assert.Contains(language.translate.mess[3, L], said.Single());
            Assert.Equal(DialogResult.None, rename.DialogResult);

            Field<TextBox>(rename, "text_name").Text = "Dinner";
            Field<Button>(rename, "button_save").PerformClick();
            Assert.Equal(DialogResult.OK, rename.DialogResult);
            // A valid name closes the dialog with OK and is exposed through new_name.
            Assert.Equal("Dinner", rename.new_name);
        }
    }
}
