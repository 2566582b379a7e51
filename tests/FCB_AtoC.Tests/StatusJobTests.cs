/*
 * Tests drive the camera window through Session and Ui helpers and read results from named
 * controls. They check that the port and baud chosen in the init dialog reach the serial port, and
 * that the answer to the not-connected prompt decides whether the window survives. They also check
 * that camera state is shown and that auto update picks up later changes.
 */
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace FCB_AtoC.Tests
{
    public class ConnectJobTests
    {
        [Fact]
        public void OpensThePortAndBaudChosenInInitDialog()
        {
            Ui.Run(() =>
            {
                // onInit fills the init dialog's combo boxes as the user's choice before the
                // connection is made.
                using (var s = new Session(port: "COM3", onInit: f =>
                {
                    Ui.Get<ComboBox>(f, "portList").SelectedItem = "COM3";
                    Ui.Get<ComboBox>(f, "baudList").SelectedItem = "19200";
                }))
                {
                    var port = s.C<SerialPort>("comPort");
                    Assert.Equal("COM3", port.PortName);
                    Assert.Equal(19200, port.BaudRate);
                    Assert.Equal("19200", s.C<TextBox>("brateText").Text);
                    Assert.Equal("0x50", s.C<TextBox>("modelText").Text);
                }
            });
        }

        [Fact]
        public void SilentCameraAsksWhetherToGoOn()
        {
            Ui.Run(() =>
            {
                // Ignore must leave the window open and visible, while Abort must dispose it.
                using (var s = new Session(silent: true, notConnected: DialogResult.Ignore))
                {
                    Assert.False(s.Dlg.IsDisposed);
                    Assert.True(s.Dlg.Visible);
                }
                using (var s = new Session(silent: true, notConnected: DialogResult.Abort))
                {
                    Assert.True(s.Dlg.IsDisposed);
                }
            });
        }
    }

    public class StatusJobTests
    {
        [Fact]
        public void WindowShowsTheCameraStateAndAutoUpdateFollowsIt()
        {
            Ui.Run(() =>
            {
                using (var s = new Session(model: 0x45, setup: c =>
                {
                    // Zoom and focus are expected in decimal (0x1234 is 4660, 0x2345 is 9029), but
                    // the id is expected as bare hex (0xBEEF shows as "BEEF").
                    c.Zoom = 0x1234; c.Focus = 0x2345; c.CamId = 0xBEEF; c.Pal = true; c.AeMode = 3; c.WbMode = 5;
                }))
                {
                    Assert.Equal("0x45", s.C<TextBox>("modelText").Text);
                    Assert.Equal("PAL", s.C<TextBox>("formatText").Text);
                    Assert.Equal("BEEF", s.C<TextBox>("camIDText").Text);
                    Assert.Equal("4660", s.C<TextBox>("zoomValText").Text);
                    Assert.Equal("9029", s.C<TextBox>("focusValText").Text);
                    Assert.True(s.C<ToolStripMenuItem>("AEManualMenuItem").Checked);
                    Assert.True(s.C<ToolStripMenuItem>("WBManualMenuItem").Checked);
                    Assert.False(s.C<ToolStripMenuItem>("WBAutoMenuItem").Checked);

                    s.C<CheckBox>("autoUpdateBtn").Checked = true;
                    lock (s.Cam) { s.State.Zoom = 0x2000; }
                    // 0x2000 is 8192, so seeing it shows the window took a later change once auto
                    // update was on.
                    Assert.True(s.Shows("zoomValText", "8192"));
                }
            });
        }
    }
}
