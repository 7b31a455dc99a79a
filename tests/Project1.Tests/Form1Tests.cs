/*
 * Checks through its UI that the relay window drives a board file. The file is named by
 * FTD2XX_DEVICE and its first byte holds the pin states. Tests click the buttons and compare that
 * byte, the lamp colours and button states. To check that the form keeps the board open, they
 * inspect the process's open file descriptors.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Project1.Tests
{
    // Each test starts the window as Main does, on a board file that FTD2XX_DEVICE names.
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own board file.
        /// </summary>
        private readonly string board = Path.GetTempFileName();

        public Form1Tests()
        {
            // A single zero byte starts the board with every pin low.
            File.WriteAllBytes(board, new byte[1]);
            // The variable is process-wide and must be set before Open clicks Command1, because
            // the form reads it only when opening.
            Environment.SetEnvironmentVariable("FTD2XX_DEVICE", board);
        }

        public void Dispose()
        {
            File.Delete(board);
        }

        private static Form1 Start()
        {
            var form = My.MyProject.Forms.Form1;
            form.Show();
            return form;
        }

        private static Form1 Open()
        {
            var form = Start();
            form.Command1.PerformClick();
            return form;
        }

        // Runs the checks on the window, then closes it.
        private static void Check(Form1 form, Action<Form1> checks)
        {
            try
            {
                checks(form);
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// Compares ARGB values because Color equality also compares names, so a lamp counts as lit
        /// only when exactly red.
        /// </summary>
        private static bool[] Lamps(Microsoft.VisualBasic.Compatibility.VB6.PictureBoxArray lamps)
        {
            return Enumerable.Range(0, 4).Select(i => lamps[(short)i].BackColor.ToArgb() == Color.Red.ToArgb()).ToArray();
        }

        private static bool[] RelaysEnabled(Form1 form)
        {
            return Enumerable.Range(0, 4).Select(i => form.Command2[(short)i].Enabled).ToArray();
        }

        // The port reads OPEN, the relay buttons are disabled and the timer does not poll.
        private static void AssertPortClosed(Form1 form)
        {
            Assert.Equal("OPEN", form.Command1.Text);
            Assert.Equal(new[] { false, false, false, false }, RelaysEnabled(form));
            Assert.False(form.Timer1.Enabled);
        }

        /// <summary>
        /// Pumps the message loop so Timer1 ticks run on this thread. After five seconds it returns
        /// silently and leaves the caller's assertion to report the failure.
        /// </summary>
        private static void TickUntil(Func<bool> done)
        {
            var until = DateTime.Now.AddSeconds(5);
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Linux only; the buffer is not null-terminated, so the returned length bounds the decoded
        /// string.
        /// </summary>
        [DllImport("libc")]
        private static extern long readlink(string path, byte[] buffer, long size);

        /// <summary>
        /// True when any descriptor under /proc/self/fd resolves to exactly the path
        /// GetTempFileName returned.
        /// </summary>
        private bool BoardOpen()
        {
            var target = new byte[4096];
            return Directory.GetFiles("/proc/self/fd").Any(fd =>
            {
                var length = readlink(fd, target, target.Length);
                return length > 0 && Encoding.UTF8.GetString(target, 0, (int)length) == board;
            });
        }

        [Fact]
        public void StartShowsClosedPortAndDisabledRelays()
        {
            Check(Start(), form =>
            {
                // The caption separates its words with a full-width space.
                Assert.Equal("RELAY　ON_OFF", form.Text);
                AssertPortClosed(form);
            });
        }

        [Fact]
        public void OpenWithBoardEnablesRelaysAndPolls()
        {
            Check(Open(), form =>
            {
                Assert.Equal("CLOSE", form.Command1.Text);
                Assert.Equal(new[] { true, true, true, true }, RelaysEnabled(form));
                Assert.True(form.Timer1.Enabled);
                Assert.True(BoardOpen());
            });
        }

        [Fact]
        public void OpenWithoutBoardStaysClosed()
        {
            // A path that does not exist makes the open fail.
            Environment.SetEnvironmentVariable("FTD2XX_DEVICE", board + ".missing");
            Check(Open(), form =>
            {
                AssertPortClosed(form);
            });
        }

        [Fact]
        public void RelayOnAndOffSwitchesOnlyItsPin()
        {
            Check(Open(), form =>
            {
                form.Command2[0].PerformClick();
                form.Command2[2].PerformClick();
                // Relays 0 and 2 map to bits 0 and 2, so both on gives 0x01 | 0x04 = 0x05.
                Assert.Equal(new byte[] { 0x05 }, File.ReadAllBytes(board));
                Assert.Equal(new[] { true, false, true, false }, Lamps(form.Picture1));
                Assert.Equal("OFF", form.Command2[2].Text);

                form.Command2[0].PerformClick();
                // Turning relay 0 off clears only bit 0, leaving 0x04.
                Assert.Equal(new byte[] { 0x04 }, File.ReadAllBytes(board));
                Assert.Equal(new[] { false, false, true, false }, Lamps(form.Picture1));
                Assert.Equal("ON", form.Command2[0].Text);
            });
        }

        [Fact]
        public void InputLampsFollowTheBoardsInputPins()
        {
            Check(Open(), form =>
            {
                // 0xA0 sets bits 5 and 7, which should light input lamps 1 and 3, so input lamp i
                // follows bit i + 4.
                File.WriteAllBytes(board, new byte[] { 0xA0 });
                // Input lamps change only when the timer polls, so the test waits rather than
                // asserting at once.
                TickUntil(() => Lamps(form.Picture2)[1]);
                Assert.Equal(new[] { false, true, false, true }, Lamps(form.Picture2));

                File.WriteAllBytes(board, new byte[] { 0x00 });
                TickUntil(() => !Lamps(form.Picture2)[1]);
                Assert.Equal(new[] { false, false, false, false }, Lamps(form.Picture2));
            });
        }

        [Fact]
        public void CloseClosesBoardAndStopsPolling()
        {
            Check(Open(), form =>
            {
                form.Command1.PerformClick();
                AssertPortClosed(form);
                Assert.False(BoardOpen());
            });
        }

        [Fact]
        public void ClosingTheWindowClosesTheBoard()
        {
            // Closing the window without clicking CLOSE must still release the board file.
            Open().Close();
            Assert.False(BoardOpen());
        }
    }
}
