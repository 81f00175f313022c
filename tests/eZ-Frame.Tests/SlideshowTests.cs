/*
 * Tests the slideshow in the main window. Raise calls the protected On... methods of the timer and
 * picture boxes, as real ticks and mouse input would, and the private CurrentImagePath is read
 * afterwards. With two or three pictures named a.bmp, b.bmp and c.bmp, the tests trace advancing,
 * wrapping, the history walked by Previous, pausing, and showing and hiding the overlay buttons.
 */
using System.Windows.Forms;
using Xunit;

namespace eZ_Frame.Tests
{
    public class SlideshowTests : FrameTest
    {
        [Fact]
        public void Timer_AdvancesAfterTheIntervalInTenSecondSteps_AndWraps()
        {
            string first = Picture("a.bmp", 60, 60);
            string second = Picture("b.bmp", 60, 60);
            WriteSettings(PictureDir, interval: 20);
            Start();
            Timer timer = Get<Timer>(MainForm, "MainTimer");
            Assert.True(timer.Enabled);
            // b.bmp is already on screen after Start, so the ticks below begin from the second
            // picture.
            Assert.Equal(second, ShownPath);

            // Each tick counts as ten seconds. With a 20 second interval the first two ticks leave
            // b.bmp, and the third moves on, wrapping past the last picture to a.bmp.
            Raise(timer, "OnTick", System.EventArgs.Empty);
            Raise(timer, "OnTick", System.EventArgs.Empty);
            Assert.Equal(second, ShownPath);
            Raise(timer, "OnTick", System.EventArgs.Empty);
            Assert.Equal(first, ShownPath);
        }

        [Fact]
        public void NextAndPrevious_WalkThePicturesAndTheirHistory()
        {
            string a = Picture("a.bmp", 60, 60);
            string b = Picture("b.bmp", 60, 60);
            string c = Picture("c.bmp", 60, 60);
            WriteSettings(PictureDir);
            Start();
            PictureBox next = Get<PictureBox>(MainForm, "btnNext");
            PictureBox previous = Get<PictureBox>(MainForm, "btnPrevious");
            System.Drawing.Image first = Get<PictureBox>(MainForm, "Frame").Image;

            // Either mouse button moves to the next picture.
            Raise(next, "OnMouseDown", Press(MouseButtons.Right));
            Assert.Equal(b, ShownPath);
            Raise(next, "OnMouseDown", Press(MouseButtons.Left));
            Assert.Equal(c, ShownPath);
            // The picture that was on screen is released.
            Assert.Throws<System.ArgumentException>(() => first.Width);
            Raise(next, "OnMouseDown", Press(MouseButtons.Left));
            // From c.bmp, the last picture, Next wraps around to a.bmp.
            Assert.Equal(a, ShownPath);

            // Previous steps back through the pictures Next showed: a, then c, then b. At the
            // oldest one, b, it stays put instead of wrapping.
            Raise(previous, "OnMouseDown", Press(MouseButtons.Left));
            Assert.Equal(c, ShownPath);
            Raise(previous, "OnMouseDown", Press(MouseButtons.Left));
            Assert.Equal(b, ShownPath);
            Raise(previous, "OnMouseDown", Press(MouseButtons.Left));
            Assert.Equal(b, ShownPath);
        }

        [Fact]
        public void PlayPause_StopsAndRestartsTheTimer_AndNextStillWorksWhilePaused()
        {
            string a = Picture("a.bmp", 60, 60);
            Picture("b.bmp", 60, 60);
            WriteSettings(PictureDir);
            Start();
            Timer timer = Get<Timer>(MainForm, "MainTimer");
            PictureBox activation = Get<PictureBox>(MainForm, "btnActivation");

            // Pausing stops the timer, and the button still has an image, for the paused state.
            Raise(activation, "OnMouseDown", Press(MouseButtons.Left));
            Assert.False(timer.Enabled);
            Assert.NotNull(activation.Image);

            // Next still works while paused, moving from b.bmp to a.bmp, and it leaves the timer
            // stopped.
            Raise(Get<PictureBox>(MainForm, "btnNext"), "OnMouseDown", Press(MouseButtons.Left));
            Assert.Equal(a, ShownPath);
            Assert.False(timer.Enabled);

            Raise(activation, "OnMouseDown", Press(MouseButtons.Left));
            Assert.True(timer.Enabled);
            Assert.NotNull(activation.Image);
        }

        [Fact]
        public void Hovering_ShowsTheButtons_AndLeavingThePictureHidesThem()
        {
            Picture("a.bmp", 60, 60);
            WriteSettings(PictureDir);
            Start();
            PictureBox frame = Get<PictureBox>(MainForm, "Frame");
            PictureBox close = Get<PictureBox>(MainForm, "btnClose");
            PictureBox activation = Get<PictureBox>(MainForm, "btnActivation");

            // Entering the picture sets the overlay buttons' images, and leaving sets them to
            // null. So a null Image is how a hidden button is detected.
            Raise(frame, "OnMouseEnter", System.EventArgs.Empty);
            Assert.NotNull(close.Image);
            Assert.NotNull(activation.Image);

            Raise(frame, "OnMouseLeave", System.EventArgs.Empty);
            Assert.Null(close.Image);
            Assert.Null(activation.Image);

            // Moving onto a button shows them all again.
            Raise(close, "OnMouseEnter", System.EventArgs.Empty);
            Assert.NotNull(Get<PictureBox>(MainForm, "btnNext").Image);
        }

        [Fact]
        public void Close_ExitsTheProgram()
        {
            Picture("a.bmp", 60, 60);
            WriteSettings(PictureDir);
            Start();

            // The overlay close button disposes the main window, just as the menu's Exit does.
            Raise(Get<PictureBox>(MainForm, "btnClose"), "OnMouseDown", Press(MouseButtons.Left));

            WaitFor(() => MainForm.IsDisposed);
        }
    }
}
