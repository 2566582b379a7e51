using System;
using System.Diagnostics;
using System.Windows.Forms;
using Xunit;

namespace FCB_AtoC.Tests
{
    public class InstallationJobTests
    {
        /// <summary>
        /// Expected text joins frames with this, the same ending the command and response views put
        /// after each frame.
        /// </summary>
        static readonly string NL = Environment.NewLine;

        [Fact]
        public void PictureMenuSetsTheCameraAndItsItemsShowIt()
        {
            Ui.Run(() =>
            {
                using (var s = new Session())
                {
                    // The effect and gamma items picked here are the ones the later check expects
                    // as Effect 4 and Gamma 2.
                    string[] items = { "pictureFlipMenuItem", "lRReverseMenuItem", "freezeMenuItem", "effectBlackWhiteMenuItem", "GammaCinemaType2MenuItem", "dataScreenMenuItem" };
                    foreach (string i in items) s.C<ToolStripMenuItem>(i).PerformClick();
                    var c = s.State;
                    Assert.True(Ui.Until(() => c.Flip && c.LRReverse && c.Freeze && c.Effect == 4 && c.Gamma == 2 && c.Display));
                    // Data Screen re-reads the misc status, so the items show what the camera reports
                    Assert.Contains("8101041502FF" + NL + "81097E7E02FF" + NL, s.Sent);
                    // Lets the reply to the Data Screen re-read land before the items' check marks
                    // are read.
                    s.Quiet();
                    foreach (string i in items) Assert.True(s.C<ToolStripMenuItem>(i).Checked, i);
                    // Checking one effect or gamma item must leave the other items of its group
                    // unchecked.
                    Assert.False(s.C<ToolStripMenuItem>("effectOffMenuItem").Checked);
                    Assert.False(s.C<ToolStripMenuItem>("GammaNormalMenuItem").Checked);

                    // A second click on Freeze toggles it off in the camera and clears the check
                    // mark.
                    s.C<ToolStripMenuItem>("freezeMenuItem").PerformClick();
                    Assert.True(Ui.Until(() => !c.Freeze));
                    Assert.False(s.C<ToolStripMenuItem>("freezeMenuItem").Checked);
                }
            });
        }

        [Fact]
        public void InstallationMenuSendsItsFrames()
        {
            Ui.Run(() =>
            {
                using (var s = new Session(cameras: 2))
                {
                    // Lengths taken before the clicks, so only the frames and replies these six
                    // items cause are compared.
                    int sent = s.Sent.Length, got = s.C<TextBox>("responseView").Text.Length;
                    foreach (string i in new[] { "powerOnOffMenuItem", "muteMenuItem", "iFClearMenuItem", "addressSetMenuItem", "lensInitializeMenuItem", "compScanMenuItem" })
                        s.C<ToolStripMenuItem>(i).PerformClick();
                    Assert.True(Ui.Until(() => !s.State.Power && s.State.Mute));
                    s.Quiet();
                    // Exact equality means one frame per item, in click order, with nothing else
                    // sent in between.
                    Assert.Equal(string.Join(NL, "8101040003FF", "8101047502FF", "88010001FF", "883001FF", "8101041901FF", "8101041902FF") + NL, s.Sent.Substring(sent));
                    string replies = s.C<TextBox>("responseView").Text.Substring(got);
                    Assert.Contains("88010001FF" + NL, replies);
                    // The address-set reply differs from the frame sent (03 where the frame had
                    // 01), so the test looks for the camera's text rather than an echo.
                    Assert.Contains("883003FF" + NL, replies);
                    Assert.False(s.C<ToolStripMenuItem>("powerOnOffMenuItem").Checked);
                    Assert.True(s.C<ToolStripMenuItem>("muteMenuItem").Checked);
                }
            });
        }

        [Fact]
        public void IdWriteSendsTheTypedIdAndCancelSendsNothing()
        {
            Ui.Run(() =>
            {
                using (var s = new Session())
                {
                    var item = s.C<ToolStripMenuItem>("iDWriteMenuItem");
                    // Armed before the click, because PerformClick blocks while the modal
                    // CamIDDialog is open. The typed text is hex, so "BEEF" must reach the camera
                    // as 0xBEEF.
                    Ui.Answer<CamIDDialog>(d => { Ui.Get<TextBox>(d, "idText").Text = "BEEF"; Ui.Get<Button>(d, "okBtn").PerformClick(); });
                    item.PerformClick();
                    Assert.True(s.Shows("camIDText", "BEEF"));
                    Assert.Equal(0xBEEF, s.State.CamId);

                    // Snapshot of the whole log, so Cancel must add no frame at all and leave the
                    // ID unchanged.
                    string sent = s.Sent;
                    Ui.Answer<CamIDDialog>(d => { Ui.Get<TextBox>(d, "idText").Text = "1234"; Ui.Get<Button>(d, "cancelBtn").PerformClick(); });
                    item.PerformClick();
                    s.Quiet();
                    Assert.Equal(sent, s.Sent);
                    Assert.Equal(0xBEEF, s.State.CamId);
                }
            });
        }

        [Fact]
        public void KeyLockFollowsTheBox()
        {
            Ui.Run(() =>
            {
                using (var s = new Session())
                {
                    var box = s.C<CheckBox>("keyLocked");
                    // Raises the box's own click handling as a user click would, rather than
                    // setting Checked. Two clicks turn the lock on and then off again.
                    Ui.Raise(box, "OnClick", EventArgs.Empty);
                    Assert.True(Ui.Until(() => s.State.KeyLock));
                    Ui.Raise(box, "OnClick", EventArgs.Empty);
                    Assert.True(Ui.Until(() => !s.State.KeyLock));
                    Assert.False(box.Checked);
                }
            });
        }

        [Fact]
        public void RecallCustomRestoresTheSetAndResetClearsIt()
        {
            Ui.Run(() =>
            {
                using (var s = new Session())
                {
                    s.C<RadioButton>("memSetCustom").Checked = true;
                    Assert.True(Ui.Until(() => s.State.Presets.ContainsKey(0x7F)));
                    s.C<ToolStripMenuItem>("effectNegartMenuItem").PerformClick();
                    Assert.True(Ui.Until(() => s.State.Effect == 2));
                    s.C<RadioButton>("memRecallCustom").Checked = true;
                    Assert.True(Ui.Until(() => s.State.Effect == 0));

                    s.Quiet();
                    // Length after Quiet, so only the reset's frames are compared.
                    int sent = s.Sent.Length;
                    s.C<RadioButton>("memResetCustom").Checked = true;
                    Assert.True(Ui.Until(() => !s.State.Presets.ContainsKey(0x7F)));
                    s.Quiet();
                    // the radio button left unchecked sends nothing
                    Assert.Equal("8101043F007FFF" + NL, s.Sent.Substring(sent));

                    // Auto-update reads the camera back, so the menu must again show the effect
                    // that recall restored.
                    s.C<CheckBox>("autoUpdateBtn").Checked = true;
                    Assert.True(Ui.Until(() => s.C<ToolStripMenuItem>("effectOffMenuItem").Checked));
                    Assert.False(s.C<ToolStripMenuItem>("effectNegartMenuItem").Checked);
                }
            });
        }

        [Fact]
        public void UserMemoryWritesAndReadsBackAndIgnoresNonHex()
        {
            Ui.Run(() =>
            {
                using (var s = new Session())
                {
                    // Address and data are hex text: "1A" becomes key 0x1A and "BEEF" becomes
                    // 0xBEEF.
                    TextBox addr = s.C<TextBox>("memAddrText"), data = s.C<TextBox>("memDataText");
                    addr.Text = "1A";
                    data.Text = "BEEF";
                    s.C<Button>("memWriteBtn").PerformClick();
                    Assert.True(Ui.Until(() => s.State.Mem.ContainsKey(0x1A)));
                    Assert.Equal(0xBEEF, s.State.Mem[0x1A]);
                    // Data is cleared first, so a shown "BEEF" can only come from the camera's
                    // reply to the read.
                    data.Text = "0";
                    s.C<Button>("memReadBtn").PerformClick();
                    Assert.True(s.Shows("memDataText", "BEEF"));

                    s.Quiet();
                    string sent = s.Sent;
                    // Non-hex data ("XYZ") or a non-hex address ("G1") must send nothing, whether
                    // the user writes or reads.
                    data.Text = "XYZ";
                    s.C<Button>("memWriteBtn").PerformClick();
                    addr.Text = "G1";
                    s.C<Button>("memReadBtn").PerformClick();
                    s.C<Button>("memWriteBtn").PerformClick();
                    s.Quiet();
                    Assert.Equal(sent, s.Sent);
                }
            });
        }

        [Fact]
        public void VideoOutSendsTheFormatsFrameAndStatusStillDecodes()
        {
            Ui.Run(() =>
            {
                using (var s = new Session())
                {
                    var up = s.C<NumericUpDown>("videoOutUpDown");
                    // Value 3 is stored in register 0x70 as 0x03, with frame bytes 00 03.
                    up.Value = 3;
                    Assert.True(Ui.Until(() => s.State.Regs.ContainsKey(0x70)));
                    Assert.Equal(0x03, s.State.Regs[0x70]);
                    Assert.Contains("81010424700003FF" + NL, s.Sent);

                    s.C<CheckBox>("autoUpdateBtn").Checked = true;
                    // Zoom and format change together under the lock on s.Cam. Auto-update must
                    // then show 0x1000 as 4096 and the format as PAL.
                    lock (s.Cam) { s.State.Zoom = 0x1000; s.State.Pal = true; }
                    Assert.True(s.Shows("zoomValText", "4096"));
                    Assert.True(s.Shows("formatText", "PAL"));
                    // With PAL now set, value 4 becomes register 0x14 and frame bytes 01 04, where
                    // value 3 gave 00 03 before the switch.
                    up.Value = 4;
                    Assert.True(Ui.Until(() => s.State.Regs[0x70] == 0x14));
                    Assert.Contains("81010424700104FF" + NL, s.Sent);
                    lock (s.Cam) { s.State.Zoom = 0x2000; }
                    Assert.True(s.Shows("zoomValText", "8192"));
                }
            });
        }

        [Fact]
        public void CameraSelectReachesTheChosenCamera()
        {
            Ui.Run(() =>
            {
                using (var s = new Session(cameras: 2))
                {
                    // With two cameras, the second selector is enabled and the third is not.
                    Assert.True(s.C<RadioButton>("camSel2").Enabled);
                    Assert.False(s.C<RadioButton>("camSel3").Enabled);
                    // Camera 2's ID is given its own value, so the shown "2222" proves the window
                    // reads from the camera it selected.
                    lock (s.Cam) { s.Cam.Cams[1].CamId = 0x2222; }
                    Ui.Raise(s.C<RadioButton>("camSel2"), "OnClick", EventArgs.Empty);
                    Assert.True(s.Shows("camIDText", "2222"));
                    Assert.Equal("2", s.C<TextBox>("ViscaNoText").Text);

                    // After the selection, gamma frames must reach only the second camera; the
                    // first keeps Gamma 0.
                    s.C<ToolStripMenuItem>("GammaCinemaType1MenuItem").PerformClick();
                    Assert.True(Ui.Until(() => s.Cam.Cams[1].Gamma == 1));
                    Assert.Equal(0, s.State.Gamma);
                }
            });
        }

        static FactoryDataDialog ReadFactoryData(Session s)
        {
            s.C<ToolStripMenuItem>("factorySettingItem").PerformClick();
            var dlg = s.C<FactoryDataDialog>("factoryDataDlg");
            Ui.Get<Button>(dlg, "readBtn").PerformClick();
            DateTime m = s.Cam.Made;
            Assert.True(Ui.Until(() => Ui.Get<TextBox>(dlg, "yearText").Text == (m.Year - 2000).ToString()
                && Ui.Get<TextBox>(dlg, "monthText").Text == m.Month.ToString()));
            return dlg;
        }

        [Fact]
        public void FactoryDataShowsTheDateAndTheDayOnlyForNewerModels()
        {
            Ui.Run(() =>
            {
                using (var s = new Session(model: 68))
                {
                    var dlg = ReadFactoryData(s);
                    Assert.True(dlg.dateGroup.Visible);
                    Assert.True(Ui.Until(() => Ui.Get<TextBox>(dlg, "dateText").Text == s.Cam.Made.Day.ToString()));
                }
                // Model 67 hides the date group and must never send the day query.
                using (var s = new Session(model: 67))
                {
                    var dlg = ReadFactoryData(s);
                    Assert.False(dlg.dateGroup.Visible);
                    s.Quiet();
                    Assert.DoesNotContain("810904A301FF", s.Sent);
                }
            });
        }

        [Fact]
        public void DirectCommandSendsWellFormedTextAndClearEmptiesTheViews()
        {
            Ui.Run(() =>
            {
                using (var s = new Session())
                {
                    var box = s.C<TextBox>("directCommandBox");
                    var replies = s.C<TextBox>("responseView");
                    box.Text = "8101046602FF";
                    Ui.Press(box, Keys.Enter);
                    Assert.True(Ui.Until(() => s.State.Flip && replies.Text.EndsWith("9041FF" + NL + "9051FF" + NL)));
                    Assert.EndsWith("8101046602FF" + NL, s.Sent);
                    Assert.Equal("", box.Text);

                    // Odd-length text is refused: Enter leaves the text in place, and only Escape
                    // empties the box.
                    box.Text = "8101046";
                    Ui.Press(box, Keys.Enter);
                    Assert.Equal("8101046", box.Text);
                    Ui.Press(box, Keys.Escape);
                    Assert.Equal("", box.Text);

                    // Clear empties both the command view and the response view.
                    s.C<Button>("clearTextBtn").PerformClick();
                    Assert.Equal("", s.Sent);
                    Assert.Equal("", replies.Text);
                }
            });
        }

        [Fact]
        public void WaitSetWithOkSpacesTheQueries()
        {
            Ui.Run(() =>
            {
                using (var s = new Session())
                {
                    // The wait dialog is reused and opens without blocking, showing 30 at first.
                    // OK hides it and stores the new value in waitTime.
                    s.C<Button>("waitBtn").PerformClick();
                    var dlg = s.C<WaitDialog>("waitDlg");
                    var val = Ui.Get<NumericUpDown>(dlg, "waitVal");
                    Assert.True(dlg.Visible);
                    Assert.Equal(30, val.Value);
                    val.Value = 250;
                    Ui.Get<Button>(dlg, "okBtn").PerformClick();
                    Assert.False(dlg.Visible);
                    Assert.Equal(250, Ui.Get<int>(s.Dlg, "waitTime"));
                    // Selecting camera 1 must take at least 6 × 250 = 1500 ms, six waits of
                    // waitTime.
                    var clock = Stopwatch.StartNew();
                    Ui.Raise(s.C<RadioButton>("camSel1"), "OnClick", EventArgs.Empty);
                    Assert.True(clock.ElapsedMilliseconds >= 6 * 250);
                }
            });
        }

        [Fact]
        public void VersionOpensTheVersionDialog()
        {
            Ui.Run(() =>
            {
                using (var s = new Session())
                {
                    string shown = null;
                    // The version dialog is modal, so its label text is captured from the timer
                    // before OK closes it.
                    Ui.Answer<VersionDialog>(d => { shown = Ui.Get<Label>(d, "versionLabel").Text; Ui.Get<Button>(d, "okBtn").PerformClick(); });
                    s.C<ToolStripMenuItem>("versionMenuItem").PerformClick();
                    Assert.StartsWith("FCB_AtoC", shown);
                }
            });
        }

        [Fact]
        public void ExitClosesTheWindowAndThePort()
        {
            Ui.Run(() =>
            {
                using (var s = new Session())
                {
                    var port = s.C<System.IO.Ports.SerialPort>("comPort");
                    // Exit must dispose the window and close the port. Session.Dispose then skips
                    // its own shutdown because Dlg.IsDisposed is true.
                    s.C<ToolStripMenuItem>("exitMenuItem").PerformClick();
                    Assert.True(s.Dlg.IsDisposed);
                    Assert.False(port.IsOpen);
                }
            });
        }
    }
}
