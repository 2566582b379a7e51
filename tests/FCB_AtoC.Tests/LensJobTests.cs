using System;
using System.Windows.Forms;
using Xunit;

namespace FCB_AtoC.Tests
{
    static class Lens
    {
        public static void Click(Session s, string box)
        {
            // Raises the box's own click handling, so the window's click handler runs as it would
            // for the user.
            Ui.Raise(s.C<CheckBox>(box), "OnClick", EventArgs.Empty);
        }

        // the start frame carries the speed the up-down shows; the stop follows it
        public static string StartStop(Session s, string sel, int dir, string speed)
        {
            // Example: sel "07", dir 0x20 and speed 7 give "8101040727FF", then a new line, then
            // "8101040700FF".
            return "810104" + sel + (dir + (int)s.C<NumericUpDown>(speed).Value).ToString("X2") + "FF" + Environment.NewLine + "810104" + sel + "00FF";
        }

        public static bool ShowsState(Session s, string text, Func<int> state, Func<bool> settled)
        {
            // Reads the state anew on each poll and allows 8 seconds, longer than the default, for
            // a motion to stop and its value to be shown.
            return Ui.Until(() => settled() && s.C<TextBox>(text).Text == state().ToString(), 8000);
        }
    }

    public class ZoomJobTests
    {
        [Fact]
        public void TeleWideSliderAndMaxButtonsMoveTheZoomShownBack()
        {
            Ui.Run(() =>
            {
                using (var s = new Session())
                {
                    // Auto-update on, so zoomValText follows the camera while the zoom moves.
                    s.C<CheckBox>("autoUpdateBtn").Checked = true;
                    s.C<NumericUpDown>("teleSpeed").Value = 7;
                    Ui.Hold(s.C<Button>("teleBtn"), null, 300);
                    Assert.True(Lens.ShowsState(s, "zoomValText", () => s.State.Zoom, () => s.State.ZoomDir == 0 && s.State.Zoom > 0));
                    int tele = s.State.Zoom;
                    Assert.Contains(Lens.StartStop(s, "07", 0x20, "teleSpeed"), s.Sent);

                    // A shorter wide hold must still bring the zoom below the tele result.
                    Ui.Hold(s.C<Button>("wideBtn"), null, 100);
                    Assert.Contains(Lens.StartStop(s, "07", 0x30, "wideSpeed"), s.Sent);
                    Assert.True(Lens.ShowsState(s, "zoomValText", () => s.State.Zoom, () => s.State.ZoomDir == 0 && s.State.Zoom < tele));

                    // 0x1230 is split into nibbles 01 02 03 00 in the frame and shown in decimal
                    // as 4656.
                    Ui.Drag(s.C<TrackBar>("zoomSlider"), 0x1230);
                    Assert.Contains("8101044701020300FF", s.Sent);
                    Assert.True(s.Shows("zoomValText", "4656"));
                    // The max tele frame carries nibbles 08 0C 04 00, while the view must then
                    // read 16384, the value the camera reports.
                    s.C<Button>("maxTeleBtn").PerformClick();
                    Assert.True(s.Shows("zoomValText", "16384"));
                    Assert.Contains("81010447080C0400FF", s.Sent);
                    s.C<Button>("maxWideBtn").PerformClick();
                    Assert.True(s.Shows("zoomValText", "0"));
                }
            });
        }
    }

    public class DigitalZoomJobTests
    {
        [Fact]
        public void DZoomCombineMovesAndLimitReachTheCamera()
        {
            Ui.Run(() =>
            {
                using (var s = new Session(setup: c => c.Combine = 1))
                {
                    Lens.Click(s, "DZoomBtn");
                    Lens.Click(s, "combineBtn");
                    Assert.True(Ui.Until(() => s.State.DZoomOn && s.State.Combine == 0));

                    s.C<NumericUpDown>("DteleSpeed").Value = 6;
                    Ui.Hold(s.C<Button>("DteleBtn"), null, 300);
                    Assert.True(Ui.Until(() => s.State.DZoom > 0 && s.State.DZoomDir == 0));
                    Assert.Contains(Lens.StartStop(s, "06", 0x20, "DteleSpeed"), s.Sent);
                    Ui.Hold(s.C<Button>("DwideBtn"), null, 100);
                    Assert.Contains(Lens.StartStop(s, "06", 0x30, "DwideSpeed"), s.Sent);

                    var limit = s.C<TextBox>("DZoomLimitText");
                    // Enter sends the limit as "8101042602FF" for 2. Emptying the box lets
                    // auto-update prove it refills from the camera.
                    limit.Text = "2";
                    Ui.Press(limit, Keys.Enter);
                    Assert.True(Ui.Until(() => s.State.DZoomLimit == 2));
                    Assert.Contains("8101042602FF", s.Sent);
                    limit.Text = "";
                    s.C<CheckBox>("autoUpdateBtn").Checked = true;
                    Assert.True(s.Shows("DZoomLimitText", "2"));
                }
            });
        }
    }

    public class FocusJobTests
    {
        [Fact]
        public void AutoAndManualFocusLimitsAndAFSettings()
        {
            Ui.Run(() =>
            {
                using (var s = new Session())
                {
                    Assert.DoesNotContain("81010428", s.Sent); // no near limit before the user sets one
                    // The near-limit slider value 0x50 becomes 0x5000 in the camera, with nibbles
                    // 05 00 00 00 in the frame. The assist slider's 3 is sent as 03 00.
                    Ui.Drag(s.C<TrackBar>("nearLimitSlider"), 0x50);
                    Ui.Drag(s.C<TrackBar>("assLimitSlider"), 3);
                    Assert.True(Ui.Until(() => s.State.NearLimit == 0x5000 && s.State.AssistLimit == 3));
                    Assert.Contains("8101042805000000FF", s.Sent);
                    Assert.Contains("8101042A0300FF", s.Sent);

                    var active = s.C<TextBox>("timerActivateText");
                    var interval = s.C<TextBox>("timerIntervalText");
                    active.Text = "7";
                    interval.Text = "9";
                    // Enter in the interval box sends both values: 7 and 9 become 00 07 00 09.
                    Ui.Press(interval, Keys.Enter);
                    Assert.True(Ui.Until(() => s.State.AfActive == 7 && s.State.AfInterval == 9));
                    Assert.Contains("8101042700070009FF", s.Sent);

                    s.C<ToolStripMenuItem>("AFInterval").PerformClick();
                    Assert.True(Ui.Until(() => s.State.AfMode == 1));
                    Assert.True(s.C<ToolStripMenuItem>("AFInterval").Checked && !s.C<ToolStripMenuItem>("AFNormal").Checked);
                    var sens = s.C<ToolStripMenuItem>("AFSensLowMenuItem");
                    // The low-sensitivity item toggles: the first click sends 03 and checks it,
                    // the second sends 02 and clears it.
                    sens.PerformClick();
                    Assert.True(Ui.Until(() => !s.State.AfSensNormal) && sens.Checked);
                    Assert.Contains("8101045803FF", s.Sent);
                    sens.PerformClick();
                    Assert.True(Ui.Until(() => s.State.AfSensNormal) && !sens.Checked);
                    Assert.Contains("8101045802FF", s.Sent);

                    // Under auto focus the near button is disabled. Clicking autoFocusOn switches
                    // to manual, enabling near and the slider and disabling the auto focus group.
                    Assert.False(s.C<Button>("nearBtn").Enabled);
                    Lens.Click(s, "autoFocusOn");
                    Assert.True(Ui.Until(() => !s.State.AutoFocus));
                    Assert.True(s.C<Button>("nearBtn").Enabled && s.C<TrackBar>("focusSlider").Enabled && !s.C<GroupBox>("autoFocusGroup").Enabled);

                    active.Text = interval.Text = "";
                    s.C<CheckBox>("autoUpdateBtn").Checked = true;
                    Assert.True(s.Shows("timerActivateText", "7") && s.Shows("timerIntervalText", "9"));
                    // Near at speed 2 gives start byte 0x30 + 2 = 0x32 in the frame, and must move
                    // the focus past 0x1000.
                    s.C<NumericUpDown>("nearSpeed").Value = 2;
                    Ui.Hold(s.C<Button>("nearBtn"), null, 400);
                    Assert.Contains(Lens.StartStop(s, "08", 0x30, "nearSpeed"), s.Sent);
                    Assert.True(Lens.ShowsState(s, "focusValText", () => s.State.Focus, () => s.State.FocusDir == 0 && s.State.Focus > 0x1000));
                    int near = s.State.Focus;
                    Ui.Hold(s.C<Button>("farBtn"), null, 100);
                    Assert.Contains(Lens.StartStop(s, "08", 0x20, "farSpeed"), s.Sent);
                    Assert.True(Lens.ShowsState(s, "focusValText", () => s.State.Focus, () => s.State.FocusDir == 0 && s.State.Focus < near));

                    // The slider sends 0x3000 as nibbles 03 00 00 00, and the camera must hold
                    // that exact value.
                    Ui.Drag(s.C<TrackBar>("focusSlider"), 0x3000);
                    Assert.True(Ui.Until(() => s.State.Focus == 0x3000));
                    Assert.Contains("8101044803000000FF", s.Sent);
                    s.C<Button>("onePushAFBtn").PerformClick();
                    Assert.True(s.Shows("focusValText", "26624"));
                    s.C<Button>("infiniteBtn").PerformClick();
                    Assert.True(s.Shows("focusValText", "4096"));
                }
            });
        }
    }
}
