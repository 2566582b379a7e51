/*
 * The tests open a Session inside Ui.Run, work the form's exposure, exposure-compensation, spot
 * AE, white-balance, aperture and ICR controls, and check three things: the settings read through
 * s.State, the text a box settles on through s.Shows, and the hex frames collected in s.Sent.
 * Changes to State are awaited with Ui.Until, while enabled and checked states of controls are
 * asserted right after a click. AEModeRuleTests calls s.Dlg's updateAEMode, setExpCompEnable and
 * setExpCompCaps directly to see which controls each AE mode enables.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FCB_AtoC.Tests
{
    public class ExposureJobTests
    {
        [Fact]
        public void ManualAEEnablesIrisGainShutterAndTheStepsComeBack()
        {
            Ui.Run(() =>
            {
                using (var s = new Session())
                {
                    // The NTSC session starts showing 1/90, while the PAL session below expects
                    // 1/75 before any change.
                    Assert.Equal("1/90", s.C<TextBox>("shutterText").Text);
                    s.C<ToolStripMenuItem>("AEManualMenuItem").PerformClick();
                    Assert.True(Ui.Until(() => s.State.AeMode == 3));
                    Assert.True(s.C<Button>("irisOpenBtn").Enabled && s.C<TrackBar>("gainBar").Enabled && s.C<Button>("shutterFastBtn").Enabled);
                    Assert.False(s.C<Button>("brightUpBtn").Enabled || s.C<CheckBox>("autoSlowShutterBtn").Enabled);
                    // Auto update is switched on before the step buttons are pressed. One step
                    // each from the start is expected to read F4, 3dB and 1/60.
                    s.C<CheckBox>("autoUpdateBtn").Checked = true;
                    s.C<Button>("irisOpenBtn").PerformClick();
                    s.C<Button>("gainHighBtn").PerformClick();
                    s.C<Button>("shutterSlowBtn").PerformClick();
                    Assert.True(s.Shows("irisText", "F4"));
                    Assert.True(s.Shows("gainText", "3dB"));
                    Assert.True(s.Shows("shutterText", "1/60"));
                    Ui.Drag(s.C<TrackBar>("irisBar"), 2);
                    Assert.True(Ui.Until(() => s.State.Iris == 2));
                    Assert.True(s.Shows("irisText", "F22"));
                }
            });
        }

        [Fact]
        public void PalBrightSlowShutterBackLightAndResponse()
        {
            Ui.Run(() =>
            {
                using (var s = new Session(pal: true))
                {
                    Assert.Equal("1/75", s.C<TextBox>("shutterText").Text);
                    Ui.Raise(s.C<CheckBox>("autoSlowShutterBtn"), "OnClick", EventArgs.Empty);
                    Ui.Raise(s.C<CheckBox>("backLightBtn"), "OnClick", EventArgs.Empty);
                    s.C<NumericUpDown>("AEResponseUpDown").Value = 20;
                    Assert.True(Ui.Until(() => s.State.SlowShutterAuto && s.State.BackLight && s.State.AeResponse == 20));
                    // Bright mode enables the bright bar but not the iris bar or the back-light
                    // box. One bright step is expected to read 10, and AeMode becomes 0xD, the
                    // code that AEModeRuleTests pairs with AEBrightMenuItem.
                    s.C<ToolStripMenuItem>("AEBrightMenuItem").PerformClick();
                    Assert.True(s.C<TrackBar>("brightBar").Enabled);
                    Assert.False(s.C<TrackBar>("irisBar").Enabled || s.C<CheckBox>("backLightBtn").Enabled);
                    s.C<CheckBox>("autoUpdateBtn").Checked = true;
                    s.C<Button>("brightUpBtn").PerformClick();
                    Assert.True(s.Shows("brightText", "10"));
                    Assert.Equal(0xD, s.State.AeMode);
                }
            });
        }
    }

    public class ExpCompJobTests
    {
        [Fact]
        public void ExpCompOnStepsAndDragsAndManualDisablesIt()
        {
            Ui.Run(() =>
            {
                using (var s = new Session())
                {
                    var box = s.C<CheckBox>("expCompBtn");
                    Assert.False(s.C<Button>("expCompUpBtn").Enabled);
                    Ui.Raise(box, "OnClick", EventArgs.Empty);
                    Assert.True(s.C<Button>("expCompUpBtn").Enabled && s.C<TrackBar>("expCompBar").Enabled);
                    s.C<CheckBox>("autoUpdateBtn").Checked = true;
                    // Each step is 1.5 dB about the middle value 7: one step up to 8 shows 1.5dB,
                    // and the drag to 0 below shows (0 − 7) × 1.5 = −10.5dB.
                    s.C<Button>("expCompUpBtn").PerformClick();
                    Assert.True(s.Shows("expCompText", "1.5dB"));
                    Assert.True(s.State.ExpCompOn);
                    Ui.Drag(s.C<TrackBar>("expCompBar"), 0);
                    Assert.True(Ui.Until(() => s.State.ExpComp == 0));
                    Assert.True(s.Shows("expCompText", "-10.5dB"));
                    // Manual AE disables both the box and the bar but leaves the box checked.
                    s.C<ToolStripMenuItem>("AEManualMenuItem").PerformClick();
                    Assert.False(box.Enabled || s.C<TrackBar>("expCompBar").Enabled);
                    Assert.True(box.Checked);
                }
            });
        }
    }

    public class SpotAEJobTests
    {
        [Fact]
        public void DialogShowsTheCameraSpotAndSetsIt()
        {
            Ui.Run(() =>
            {
                // The setup callback sets the spot to (4, 11), so xVal and yVal must show those
                // values. After X alone is set to 3, Y must still be 11.
                using (var s = new Session(setup: c => { c.SpotX = 4; c.SpotY = 11; }))
                {
                    s.C<ToolStripMenuItem>("AESpotMenu").PerformClick();
                    var d = Application.OpenForms.OfType<SpotAEDialog>().Single();
                    Assert.True(d.Visible);
                    Assert.Equal(4, Ui.Get<NumericUpDown>(d, "xVal").Value);
                    Assert.Equal(11, Ui.Get<NumericUpDown>(d, "yVal").Value);
                    Ui.Raise(Ui.Get<CheckBox>(d, "spotAEBox"), "OnClick", EventArgs.Empty);
                    Ui.Get<NumericUpDown>(d, "xVal").Value = 3;
                    Ui.Get<Button>(d, "setBtn").PerformClick();
                    Assert.True(Ui.Until(() => s.State.SpotAe && s.State.SpotX == 3 && s.State.SpotY == 11));
                }
            });
        }
    }

    public class WhiteBalanceJobTests
    {
        [Fact]
        public void ManualGainsOnePushAndReset()
        {
            Ui.Run(() =>
            {
                using (var s = new Session())
                {
                    Assert.False(s.C<TrackBar>("RGainBar").Enabled);
                    s.C<ToolStripMenuItem>("WBManualMenuItem").PerformClick();
                    Assert.True(s.C<TrackBar>("RGainBar").Enabled && s.C<Button>("BGainUpBtn").Enabled && s.C<Button>("resetGainBtn").Enabled);
                    s.C<CheckBox>("autoUpdateBtn").Checked = true;
                    // Red is dragged to 200 and stepped down to 199, blue is stepped up to 129,
                    // then reset brings both to 128.
                    Ui.Drag(s.C<TrackBar>("RGainBar"), 200);
                    s.C<Button>("RGainDownBtn").PerformClick();
                    s.C<Button>("BGainUpBtn").PerformClick();
                    Assert.True(s.Shows("RGainText", "199"));
                    Assert.True(s.Shows("BGainText", "129"));
                    s.C<Button>("resetGainBtn").PerformClick();
                    Assert.True(s.Shows("RGainText", "128") && s.Shows("BGainText", "128"));
                    s.C<ToolStripMenuItem>("WBOnePushMenuItem").PerformClick();
                    Assert.False(s.C<TrackBar>("RGainBar").Enabled);
                    s.C<Button>("onePushTriggerBtn").PerformClick();
                    // The trigger must send 81 01 04 10 05 FF, the white-balance trigger frame,
                    // with WbMode 3 reported.
                    Assert.True(Ui.Until(() => s.State.WbMode == 3 && s.Sent.Contains("8101041005FF")));
                }
            });
        }
    }

    public class ApertureJobTests
    {
        [Fact]
        public void BarShowsTheCameraApertureAndSetsIt()
        {
            Ui.Run(() =>
            {
                using (var s = new Session(setup: c => c.Aperture = 9))
                {
                    Assert.Equal(9, s.C<TrackBar>("apertureBar").Value);
                    Ui.Drag(s.C<TrackBar>("apertureBar"), 12);
                    Assert.True(Ui.Until(() => s.State.Aperture == 12));
                    // Address 81 and command 01 04 42 are followed by the value as four nibbles 00
                    // 00 00 0C, which is 12.
                    Assert.Contains("810104420000000CFF", s.Sent);
                }
            });
        }
    }

    public class ICRJobTests
    {
        [Fact]
        public void AutoICRICRAndThreshold()
        {
            Ui.Run(() =>
            {
                using (var s = new Session())
                {
                    Ui.Raise(s.C<CheckBox>("autoICRBtn"), "OnClick", EventArgs.Empty);
                    Ui.Raise(s.C<CheckBox>("ICRBtn"), "OnClick", EventArgs.Empty);
                    s.C<TextBox>("ICRThreshText").Text = "200";
                    Assert.True(Ui.Until(() => s.State.AutoIcr && s.State.Icr && s.State.IcrThreshold == 200));
                    // Threshold 200 went out as nibbles 00 00 0C 08, which is 0xC8. After Quiet,
                    // the last frame must still be that one, so neither 256 nor x sends anything.
                    s.C<TextBox>("ICRThreshText").Text = "256";
                    s.C<TextBox>("ICRThreshText").Text = "x";
                    s.Quiet();
                    Assert.EndsWith("8101042100000C08FF", s.Sent.TrimEnd());
                }
            });
        }
    }

    public class AEModeRuleTests
    {
        [Fact]
        public void EachAEModeEnablesItsControlsAndExpCompFollowsCapsAndMode()
        {
            Ui.Run(() =>
            {
                using (var s = new Session())
                {
                    // The enable string has one digit per control in this order, 1 for enabled.
                    // For example, 0xA gives 0010001, meaning only shutterBar and expCompBtn are
                    // enabled. 0xC enables none and checks no menu item, so the joined names are
                    // empty.
                    string[] names = { "irisBar", "gainBar", "shutterBar", "brightBar", "autoSlowShutterBtn", "backLightBtn", "expCompBtn" };
                    var modes = new[] { Tuple.Create(0xA, "0010001", "AEShutterPriorityMenuItem"), Tuple.Create(0xB, "1000001", "AEIrisPriorityMenuItem"),
                        Tuple.Create(0x10, "0000001", "AESpotLightMenuItem"), Tuple.Create(0xD, "0001000", "AEBrightMenuItem"), Tuple.Create(0xC, "0000000", "") };
                    foreach (var m in modes)
                    {
                        s.Dlg.updateAEMode(m.Item1);
                        Assert.Equal(m.Item2, string.Concat(names.Select(n => s.C<Control>(n).Enabled ? "1" : "0")));
                        Assert.Equal(m.Item3, string.Concat(s.C<ToolStripMenuItem>("AEFullAutoMenuItem").Owner.Items
                            .OfType<ToolStripMenuItem>().Where(i => i.Checked).Select(i => i.Name)));
                    }
                    // In manual mode with exposure compensation switched on, the box shows checked
                    // but the bar stays disabled.
                    s.Dlg.updateAEMode(3);
                    s.Dlg.setExpCompEnable(1);
                    Assert.True(s.C<CheckBox>("expCompBtn").Checked);
                    Assert.False(s.C<TrackBar>("expCompBar").Enabled);
                    // With the capability off, even full auto (0) leaves both the box and the bar
                    // disabled.
                    s.Dlg.setExpCompCaps(false);
                    s.Dlg.updateAEMode(0);
                    Assert.False(s.C<CheckBox>("expCompBtn").Enabled || s.C<TrackBar>("expCompBar").Enabled);
                }
            });
        }
    }
}
