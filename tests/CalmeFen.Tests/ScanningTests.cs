/*
 * Drives scanning by stopping the timers and calling their Tick handlers directly, then checks
 * where the pointer lands and which control is highlighted. Scanning walks the category covers in
 * the left panel, then, once a category is chosen, its pictures followed by the Talk and Clear
 * buttons.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace CalmeFen.Tests
{
    public class ScanningTests : Board
    {
        static Point Centre(Control control)
        {
            // Scanning puts the pointer at a control's centre in screen coordinates, so this is
            // the expected Cursor.Position.
            return control.PointToScreen(new Point(control.Width / 2, control.Height / 2));
        }

        [Fact]
        public void Scanning_steps_the_pointer_through_categories_pictures_talk_and_clear()
        {
            Util.global_variable.tab = 1;
            Form1 board = OpenBoard();
            Panel left = Field<Panel>(board, "panel_left"), right = Field<Panel>(board, "panel_right");
            // Stopping the timer lets each step be fired by hand.
            Field<Timer>(board, "timer_left").Stop();

            Call(board, "timer_left_Tick");
            Assert.Equal(Centre(left.Controls[0]), Cursor.Position);
            Call(board, "timer_left_Tick");
            Assert.Equal(Centre(left.Controls[1]), Cursor.Position);
            // The scanned cover turns yellow and the previous one loses the highlight.
            Assert.Equal(Color.Yellow.ToArgb(), left.Controls[1].BackColor.ToArgb());
            Assert.NotEqual(Color.Yellow.ToArgb(), left.Controls[0].BackColor.ToArgb());

            Tap(Find(left, "folder2.jpg"));
            // Choosing a category hands scanning to timer_right.
            Assert.True(Field<Timer>(board, "timer_right").Enabled);
            Field<Timer>(board, "timer_right").Stop();
            Tap(right.Controls[0]);
            var pointer = new List<Point>();
            for (int step = 0; step < 5; step++)
            {
                Call(board, "timer_right_Tick");
                pointer.Add(Cursor.Position);
            }
            // The category has two pictures, so ticks 1 and 2 visit them and ticks 4 and 5 reach
            // Talk and Clear; tick 3 is not checked.
            Assert.Equal(new[] { Centre(right.Controls[0]), Centre(right.Controls[1]) }, pointer.GetRange(0, 2));
            Assert.Equal(Centre(Field<Button>(board, "button_play")), pointer[3]);
            Assert.Equal(Centre(Field<Button>(board, "button_clear_strip")), pointer[4]);

            // A click on the left panel returns scanning to the covers.
            Raise(left, "Click", System.EventArgs.Empty);
            Assert.True(Field<Timer>(board, "timer_left").Enabled);
            Assert.False(Field<Timer>(board, "timer_right").Enabled);

            for (int i = 6; i <= 28; i++)
            {
                Picture(Food, i + "-" + (9 + i));
            }
            Tap(Find(left, "folder1.jpg"));
            Field<Timer>(board, "timer_right").Stop();
            for (int step = 0; step < 28; step++)
            {
                Call(board, "timer_right_Tick");
                // With 28 pictures the panel is taller than its view, and each scanned picture
                // must lie within the client area, so the panel scrolls as scanning advances.
                Assert.InRange(right.Controls[step].Top, 0, right.ClientSize.Height);
            }

            // With both categories deleted and the panel reloaded, a tick over an empty panel must
            // not throw.
            Directory.Delete(Food, true);
            Directory.Delete(data + "/u1/a1/IMAGES/2-2", true);
            board.LoadLeftPanel();
            Raise(left, "Click", System.EventArgs.Empty);
            Call(board, "timer_left_Tick");
        }
    }
}
