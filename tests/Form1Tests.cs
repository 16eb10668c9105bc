using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CANFDTest;
using ECanFD;
using Xunit;

// The driver stand-in is one per process and the form pumps its own messages: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// xUnit builds a new instance for each test, so each test starts with its own form and closed
/// device.
/// </summary>
public class Form1Tests : IDisposable
{
    readonly Form1 form = new Form1();

    public Form1Tests()
    {
        form.Show();
        // Pumps the messages queued by Show so the form is loaded before any control is touched.
        Application.DoEvents();
    }

    public void Dispose()
    {
        form.Close();
        form.Dispose();
    }

    /// <summary>
    /// Searches nested containers too. Single throws if a name is missing or matches more than one
    /// control.
    /// </summary>
    T Get<T>(string name) where T : Control => (T)form.Controls.Find(name, true).Single();

    string[] Lines(string list) => Get<ListBox>(list).Items.Cast<string>().ToArray();

    void Click(string button) => Get<Button>(button).PerformClick();

    void Tab(int index)
    {
        Get<TabControl>("tab1").SelectedIndex = index;
        // Pumps messages so the tab change is processed before the next assertion.
        Application.DoEvents();
    }

    // Lets the read timers run until the list has a line or a second has gone by.
    string[] Wait(string list)
    {
        // Up to 100 rounds of 10 ms, about one second. The result may still be empty, and one test
        // relies on that.
        for (int i = 0; i < 100 && Lines(list).Length == 0; i++)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        return Lines(list);
    }

    [Fact]
    public void CanFdBoxOffersLengthsAndFlagsOnBothTabs()
    {
        foreach (var tab in new[] { "CAN1", "CAN2" })
        {
            Tab(tab == "CAN1" ? 0 : 1);
            var fd = Get<CheckBox>("chbCanFD_" + tab);
            var brs = Get<CheckBox>("chkBRS_" + tab);
            var rtr = Get<CheckBox>("chbRemote_" + tab);
            var len = Get<ComboBox>("cmbSendLen_" + tab);

            brs.Checked = true;
            fd.Checked = false;
            // Classic CAN offers lengths 0 to 8 and shows 8. Turning FD off disables BRS and
            // clears its tick, while remote frames stay allowed.
            Assert.Equal(Enumerable.Range(0, 9).Select(n => n.ToString()), len.Items.Cast<string>());
            Assert.Equal("8", len.Text);
            Assert.True(rtr.Enabled);
            Assert.False(brs.Enabled);
            Assert.False(brs.Checked);

            fd.Checked = true;
            // FD widens the list to 16 lengths ending at 64, and remote frames are disabled.
            Assert.Equal(16, len.Items.Count);
            Assert.Equal("64", len.Items[15]);
            Assert.True(brs.Enabled);
            Assert.False(rtr.Enabled);
        }
    }

    [Fact]
    public void OpenThenCloseTheDevice()
    {
        Click("btnInit");
        // The open result goes to CAN1's list, and each channel's start goes to its own list. The
        // button caption then switches.
        Assert.Equal(new[] { "Open Success", "Start can1 Success" }, Lines("lbxInfo_CAN1"));
        Assert.Equal(new[] { "Start can2 Success" }, Lines("lbxInfo_CAN2"));
        Assert.Equal("关闭设备", Get<Button>("btnInit").Text);

        Click("btnInit");
        Assert.Equal("Close Success", Lines("lbxInfo_CAN1").Last());
        Assert.Equal("Close Success", Lines("lbxInfo_CAN2").Last());
        Assert.Equal("打开设备", Get<Button>("btnInit").Text);
    }

    [Fact]
    public void FrameSentOnCan1IsReadOnCan2()
    {
        Click("btnInit");
        Get<TextBox>("txtSendID_s_CAN1").Text = "1A0";
        Get<CheckBox>("chkBRS_CAN1").Checked = true;
        Get<CheckBox>("chbExtended_CAN1").Checked = true;
        Click("btnWrite_CAN1");
        Assert.Equal("Message was successfully SENT", Lines("lbxInfo_CAN1").Last());
        var watch = Stopwatch.StartNew();
        // With the data box untouched, the frame carries length 8 and bytes 00 to 07. The ID is
        // shown as eight hex digits, and the extended FD frame with BRS shows as FD.BRS.
        Assert.Equal(new[] { "Rec: 00000000h  ID:000001A0h Format:FD.BRS Len:8 Data:00h01h02h03h04h05h06h07h" }, Wait("lbxRec_CAN2"));
        // The stand-in waits 5 ms on each empty read, as the driver does: the timers must stop there.
        Assert.InRange(watch.ElapsedMilliseconds, 0, 500);
        // The sending channel does not hear its own frame.
        Assert.Empty(Lines("lbxRec_CAN1"));
        Click("btnInit");
    }

    [Fact]
    public void FrameSentOnCan2IsReadOnCan1()
    {
        Click("btnInit");
        Tab(1);
        Get<CheckBox>("chbCanFD_CAN2").Checked = false;
        Get<CheckBox>("chbRemote_CAN2").Checked = true;
        // Index 2 in the classic length list is length 2, matching the two bytes typed below.
        Get<ComboBox>("cmbSendLen_CAN2").SelectedIndex = 2;
        Get<TextBox>("txtSendDat_s_CAN2").Text = "AB CD";
        Get<TextBox>("txtSendID_s_CAN2").Text = "7FF";
        Click("btnWrite_CAN2");
        Assert.Equal(new[] { "Rec: 00000000h  ID:000007FFh Format:RTR Len:2 Data:ABhCDh" }, Wait("lbxRec_CAN1"));
        Click("btnInit");
    }

    [Fact]
    public void ChannelsAtOtherNominalRatesHearNothing()
    {
        // CAN2 runs at a different nominal rate from CAN1's default, so Wait times out empty.
        Get<ComboBox>("cmbBaute_CAN2").SelectedIndex = 2;
        Click("btnInit");
        Click("btnWrite_CAN1");
        Assert.Equal("Message was successfully SENT", Lines("lbxInfo_CAN1").Last());
        Assert.Empty(Wait("lbxRec_CAN2"));
        Click("btnInit");
    }

    [Fact]
    public void ADeviceThatCannotOpenShowsOneBoxAndStaysClosed()
    {
        int boxes = 0;
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        // The box is modal, so this tick only runs while the box pumps messages. Any form other
        // than the main one counts as a box.
        timer.Tick += (s, e) =>
        {
            foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
            {
                boxes++;
                Get<ComboBox>("CB_canindex").SelectedIndex = 0; // a second try would open index 0
                box.Close();
            }
        };
        Get<ComboBox>("CB_canindex").SelectedIndex = 1;
        timer.Start();
        Click("btnInit");
        timer.Dispose();
        // One box, an empty log and the unchanged caption show that Click returned without
        // retrying.
        Assert.Equal(1, boxes);
        Assert.Empty(Lines("lbxInfo_CAN1"));
        Assert.Equal("打开设备", Get<Button>("btnInit").Text);
    }

    [Fact]
    public void SendBeforeOpeningFails()
    {
        Click("btnWrite_CAN1");
        // Sending with no device open logs only the fault line.
        Assert.Equal(new[] { "Message was send Fault" }, Lines("lbxInfo_CAN1"));
    }

    [Fact]
    public void EachClearButtonEmptiesItsOwnList()
    {
        var lists = new[] { "lbxRec_CAN1", "lbxInfo_CAN1", "lbxRec_CAN2", "lbxInfo_CAN2" };
        var buttons = new[] { "btnMsgClear_CAN1", "btnInfoClear_CAN1", "btnMsgClear_CAN2", "btnInfoClear_CAN2" };
        for (int i = 0; i < lists.Length; i++)
        {
            // Buttons 0 and 1 sit on the CAN1 tab, and 2 and 3 on CAN2.
            Tab(i / 2);
            foreach (var list in lists)
                Get<ListBox>(list).Items.Add("line");
            Click(buttons[i]);
            for (int j = 0; j < lists.Length; j++)
                Assert.Equal(i == j ? 0 : 1, Get<ListBox>(lists[j]).Items.Count);
            foreach (var list in lists)
                Get<ListBox>(list).Items.Clear();
        }
    }

    [Fact]
    public void ClosingTheWindowWhileOpenClosesTheDevice()
    {
        Click("btnInit");
        form.Close();
        // The reopen succeeds only if closing the form released the device. It is closed again so
        // the next test starts clean.
        Assert.Equal((uint)ECANDLL.STATUS_OK, ECANDLL.OpenDeviceFD(ECANDLL.USBCANFD, 0));
        ECANDLL.CloseDeviceFD(ECANDLL.USBCANFD, 0);
    }
}
