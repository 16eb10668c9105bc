/*
 * Drives a two-channel CAN FD adapter from a Windows form through the ECANDLL class. The open
 * button opens the device chosen by index, configures each channel from its bit-rate dropdowns and
 * starts it. Pressing the button again, or closing the form, stops both channels and closes the
 * device. The send buttons build one frame from the flag checkboxes, the hex ID box and the
 * space-separated hex data box, and transmit it on channel 0 or channel 1. Two 20 ms timers poll
 * the channels while the open flag is set, turn each received frame into a text line and append it
 * to that channel's list.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Runtime.InteropServices; //调用C++的动态链接库时要用到 
using ECanFD;
namespace CANFDTest
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// True only after the open branch of btnInit_Click has configured both channels. It
        /// decides whether the button opens or closes the device, and whether the read timers poll.
        /// </summary>
        public bool mOpenUsbcanOK = false;

        /// <summary>
        /// Set once a channel has been initialised. ReadMessages_CAN1 and ReadMessages_CAN2 return
        /// at once while it is false.
        /// </summary>
        public bool gCanFD_Connect = false;

        /// <summary>
        /// Device index parsed from CB_canindex at open time. Every later open, send, receive, stop
        /// and close call uses this stored value, so changing the dropdown while the device is open
        /// has no effect until it is reopened.
        /// </summary>
        public Int16 FD_Index = 0;

        /// <summary>
        /// Running counts of frames shown for channel 0 and channel 1. Each is printed as an
        /// 8-digit hex sequence number on every received line and reset to zero whenever the open
        /// button is pressed.
        /// </summary>
        public Int64 readcnt = 0;
        public Int64 readcnt2 = 0;

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Index 0 selects the first entry of each list: "1000" for the nominal rates and
            // "5000" for the data rates. btnInit_Click sends these indices, not the text, to the
            // device.
            cmbBaute_CAN1.SelectedIndex = 0;
            cmbBaute_CAN2.SelectedIndex = 0;
            cmbBauteData_CAN1.SelectedIndex = 0;
            cmbBauteData_CAN2.SelectedIndex = 0;

            // Index 8 is the entry "8" in both the FD length list and the classic length list.
            cmbSendLen_CAN1.SelectedIndex = 8;
            cmbSendLen_CAN2.SelectedIndex = 8;

            // Checking these boxes raises their CheckedChanged handlers. Those handlers rebuild
            // the length lists and set whether the BRS and RTR checkboxes are enabled.
            chbCanFD_CAN1.Checked = true;
            chbCanFD_CAN2.Checked = true;

            CB_canindex.SelectedIndex = 0;
        }

        /// <summary>
        /// Toggles the device: when open, stops channels 0 and 1 and closes it; otherwise opens
        /// the device by index and initialises and starts channels 0 and 1.
        /// </summary>
        private void btnInit_Click(object sender, EventArgs e)
        {
            // Both frame counters restart on every press, whether it opens or closes the device.
            readcnt = 0;

            readcnt2 = 0;

            if (mOpenUsbcanOK)
            {
                // Both channels are stopped before the device is closed. Form1_FormClosed repeats
                // the same sequence.
                ECANDLL.StopCANFD(ECANDLL.USBCANFD, (uint)FD_Index, ECANDLL.CAN_0);
                ECANDLL.StopCANFD(ECANDLL.USBCANFD, (uint)FD_Index, ECANDLL.CAN_1);
                ECANDLL.CloseDeviceFD(ECANDLL.USBCANFD, (uint)FD_Index);
                btnInit.Text = "打开设备";
                mOpenUsbcanOK = false;
                IncludeTextMessage_CAN1("Close Success");
                IncludeTextMessage_CAN2("Close Success");
                return;
            }
            else
            {

                btnInit.Text = "关闭设备";

                // CB_canindex offers "0" to "7", which are parsed as decimal.
                FD_Index = Convert.ToInt16(CB_canindex.Text,10);
                                 
                // Channel setup happens only when the open call returns STATUS_OK. Otherwise a
                // message box is shown and the button text is restored.
                if (ECANDLL.OpenDeviceFD(ECANDLL.USBCANFD, (uint)FD_Index) == ECANDLL.STATUS_OK)
                {


                    IncludeTextMessage_CAN1("Open Success");

                    // On this path the device is closed again and mOpenUsbcanOK stays false, so
                    // the next press tries a fresh open.
                    if (cmbBaute_CAN1.SelectedIndex < 0)
                    {
                        MessageBox.Show("波特率只能从下拉框选择!");
                        ECANDLL.CloseDeviceFD(ECANDLL.USBCANFD, (uint)FD_Index);
                        btnInit.Text = "打开设备";
                        return;
                    }

                    INIT_CONFIG init_config1 = new INIT_CONFIG();

                    // The dropdown position is the rate code. Choosing "500" (index 2 in the
                    // nominal list) sends 2, and choosing "2000" (index 2 in the data list) also
                    // sends 2. Reordering or inserting items in the designer lists changes which
                    // rate the device receives.
                    init_config1.NominalBitRateSelect = (byte)cmbBaute_CAN1.SelectedIndex;

                    init_config1.DataBitRateSelect = (byte)cmbBauteData_CAN1.SelectedIndex;

                    init_config1.DataBitRate = 0;

                    init_config1.CanReceMode = (byte)RECEIVE_MODE.GLOBAL_STANDARD_AND_EXTENDED_RECEIVE;
                    init_config1.CanSendMode = (byte)SEND_MODE.PASSIVE_SEND;

                    // InitCANFD is given a two-element array whose second element keeps default
                    // values.
                    INIT_CONFIG[] init_array1 = { init_config1, new INIT_CONFIG() };

                    // The init and start results are OR-ed into one value. That value is compared
                    // with STATUS_OK to choose between the success line and the fault line for
                    // channel 0.
                    uint err1 = ECANDLL.InitCANFD(ECANDLL.USBCANFD, (uint)FD_Index, ECANDLL.CAN_0, init_array1);

                    err1 |= ECANDLL.StartCANFD(ECANDLL.USBCANFD, (uint)FD_Index, ECANDLL.CAN_0);

                    gCanFD_Connect = true;

                    IncludeTextMessage_CAN1(err1 == ECANDLL.STATUS_OK ? "Start can1 Success" : "Start can1 Fault");


                    if (cmbBaute_CAN2.SelectedIndex < 0)
                    {
                        MessageBox.Show("波特率只能从下拉框选择!");
                        ECANDLL.CloseDeviceFD(ECANDLL.USBCANFD, (uint)FD_Index);
                        btnInit.Text = "打开设备";
                        return;
                    }

                    // Channel 1 is configured the same way from the CAN2 dropdowns and logged to
                    // the CAN2 information list.
                    INIT_CONFIG init_config2 = new INIT_CONFIG();

                    init_config2.NominalBitRateSelect = (byte)cmbBaute_CAN2.SelectedIndex;

                    init_config2.DataBitRateSelect = (byte)cmbBauteData_CAN2.SelectedIndex;

                    init_config2.DataBitRate = 0;

                    init_config2.CanReceMode = (byte)RECEIVE_MODE.GLOBAL_STANDARD_AND_EXTENDED_RECEIVE;
                    init_config2.CanSendMode = (byte)SEND_MODE.PASSIVE_SEND;

                    INIT_CONFIG[] init_array2 = { init_config2, new INIT_CONFIG() };

                    uint err2 = ECANDLL.InitCANFD(ECANDLL.USBCANFD, (uint)FD_Index, ECANDLL.CAN_1, init_array2);


                    err2 |= ECANDLL.StartCANFD(ECANDLL.USBCANFD, (uint)FD_Index, ECANDLL.CAN_1);

                    gCanFD_Connect = true;

                    IncludeTextMessage_CAN2(err2 == ECANDLL.STATUS_OK ? "Start can2 Success" : "Start can2 Fault");

                    // Set last, so the read timers begin polling only after both channels have
                    // been configured.
                    mOpenUsbcanOK = true;
                }
                else
                {
                    MessageBox.Show("设备初始化错误!");
                    btnInit.Text = "打开设备";
                }
            }
        }

        /// <summary>
        /// Rebuilds the channel-0 length list when CAN FD is toggled. FD offers lengths up to 64,
        /// enables BRS and disables RTR. Classic CAN offers 0 to 8, clears and disables BRS, and
        /// enables RTR. Index 8 ("8") exists in both lists, so that selection is valid after either
        /// switch.
        /// </summary>
        private void chbCanFD_CheckedChanged(object sender, EventArgs e)
        {
            cmbSendLen_CAN1.Items.Clear();

            if (chbCanFD_CAN1.Checked)
            {
                cmbSendLen_CAN1.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "12", "16", "20", "24", "32", "48", "64" });
                cmbSendLen_CAN1.SelectedIndex = 8;
                chkBRS_CAN1.Enabled = true;
                chbRemote_CAN1.Enabled = false;

            }
            else
            {
                cmbSendLen_CAN1.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8" });
                cmbSendLen_CAN1.SelectedIndex = 8;
                chkBRS_CAN1.Checked = false;
                chkBRS_CAN1.Enabled = false;
                chbRemote_CAN1.Enabled = true;
            }
        }

        /// <summary>
        /// Builds one frame from the channel-0 send panel and transmits it on CAN_0. The data bytes
        /// are checked first, then their count against the length dropdown, then the ID. Any
        /// failure shows a message and sends nothing.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {

            // Only element 0 is filled in, and the TransmitFD call passes 1 as the count.
            CANFD_OBJ[] tSend = new CANFD_OBJ[21];
            //bFD = False:CAN2.0 ,FD=True::CANFD 
            byte bFD = 0;
            //bBRS: BRS = False:BRS无效，BRS=True::BRS有效 
            byte bBRS = 0;
            //bExt:【Extended = False:标准帧 1C82C109h】, 【Extended =True:扩展帧 1C82C10Ch】
            byte bExt = 0;
            //bRTR:【 bRTR = False:数据帧,【bRTR =True 远程帧】，RTR帧，数据长度没有意义
            byte bRTR = 0;

            if (this.chbCanFD_CAN1.Checked == true)
            {
                bFD = 1;
            }

            if (this.chkBRS_CAN1.Checked == true)
            {
                bBRS = 1;
            }

            if (this.chbExtended_CAN1.Checked == true)
            {
                bExt = 1;
            }

            if (this.chbRemote_CAN1.Checked == true)
            {
                bRTR = 1;
            }

            // The data buffer holds 65 bytes, one more than the largest selectable length of 64.
            tSend[0].Data = new byte[64+1];

            // Set_CanORCanfdType combines the four 0/1 flags into the frame's type field.
            tSend[0].CanORCanfdType = ECANDLL.Set_CanORCanfdType(bFD, bExt, bRTR, bBRS);


            //发送数据
            byte mCount = 0;

            // An empty data box gives a count of 0, which passes the length check only when length
            // "0" is selected.
            if (this.txtSendDat_s_CAN1.Text.Length == 0)
            {
                mCount = 0;
            }
            else
            {
                // Split on spaces. Each token is parsed as one hex byte, for example "0A" gives 10;
                // a token that is not one, such as "1FF", shows a message instead.
                String[] tempStr = this.txtSendDat_s_CAN1.Text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                for (int i = 0; i < tempStr.Length; i++)
                {
                    if (!Byte.TryParse(tempStr[i], NumberStyles.HexNumber, null, out tSend[0].Data[i]))
                    {
                        MessageBox.Show("ID与数据只能是十六进制数!");
                        return;
                    }
                    mCount++;
                }
            }
            // The dropdown text is read as decimal. For example, "00 01 02 03 04 05 06 07" gives 8
            // tokens and matches length "8", but with length "12" the send is refused.
            if (Convert.ToUInt32(this.cmbSendLen_CAN1.Text, 10) != mCount)
            {
                MessageBox.Show("发送与设置数据长度不一致！");
                return;
            }

            // The ID box is read as hex, so "00000123" becomes 0x123. A value with more than 8
            // significant hex digits does not fit a UInt32 and fails TryParse.
            if (!UInt32.TryParse(this.txtSendID_s_CAN1.Text, NumberStyles.HexNumber, null, out tSend[0].ID))
            {
                MessageBox.Show("ID与数据只能是十六进制数!");
                return;
            }
            // DataLen is the parsed byte count, which the check above has made equal to the chosen
            // length.
            tSend[0].DataLen = mCount;

            if (ECANDLL.TransmitFD(ECANDLL.USBCANFD, (uint)FD_Index, ECANDLL.CAN_0, tSend, 1) == ECANDLL.STATUS_OK)//调用发送命令，执行数据发送操作
            {
                IncludeTextMessage_CAN1("Message was successfully SENT");
            }
            else
            {
                IncludeTextMessage_CAN1("Message was send Fault");
            }



        }
        /// <summary>
        /// Appends to the channel-0 information list and selects the new last item, so the list
        /// scrolls to it.
        /// </summary>
        private void IncludeTextMessage_CAN1(string strMsg)
        {
            lbxInfo_CAN1.Items.Add(strMsg);
            lbxInfo_CAN1.SelectedIndex = lbxInfo_CAN1.Items.Count - 1;
        }

        private void IncludeTextMessage_CAN2(string strMsg)
        {
            lbxInfo_CAN2.Items.Add(strMsg);
            lbxInfo_CAN2.SelectedIndex = lbxInfo_CAN2.Items.Count - 1;
        }

        /// <summary>
        /// Polls channel 0 up to 300 times per timer tick on the UI thread, and stops at the first
        /// read that returns nothing, since each idle ReceiveFD waits 5 ms as noted below.
        /// </summary>
        private void ReadMessages_CAN1()
        {


            if (!gCanFD_Connect)
            {
                return;
            }

            //读取数据帧


            const int Num = 100;

            // Unmanaged buffer sized for 100 CANFD_OBJ. It is allocated once per call and freed
            // after the polling loop.
            IntPtr    pt = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(CANFD_OBJ)) * Num);

            uint res;

            for (int j = 0; j < 300; j++)
            {
                // 每次读取数据之间的时间间隔必须设置为5ms或者5ms以上
                // 在接线正常、没有数据的情况下，采用ReceiveFD去读取数据时，
                // 该函数o也会等待5ms，所以在读取线程的critical section段不必加Sleep。
                res = 10;
                // res goes in as 10 and comes back holding the number of frames ReceiveFD wrote
                // into pt.
                ECANDLL.ReceiveFD(ECANDLL.USBCANFD, (uint)FD_Index, ECANDLL.CAN_0,pt, ref res);
                if (res > 0)
                {

                    for (Int32 ind = 0; ind <= res - 1; ind++)
                    {
                        // Each frame is copied out of the buffer at offset ind times the struct
                        // size. For example, the third frame (ind 2) starts at pt plus twice the
                        // size.
                        CANFD_OBJ data = (CANFD_OBJ)Marshal.PtrToStructure((IntPtr)((Int64)pt + ind * Marshal.SizeOf(typeof(CANFD_OBJ))), typeof(CANFD_OBJ));
                        // A finished line reads like "Rec: 00000000h  ID:00000123h Format:DATA
                        // Len:2 Data:01h02h".
                        string msg = "Rec: ";

                        //序号
                        string str = string.Format("{0:X8}h", readcnt);
                        msg += str;

                        //ID
                        str = "  ID:" + string.Format("{0:X8}h", data.ID);
                        msg += str;

                        //帧格式

                        msg += " Format:";

                        // The type field is decoded bit by bit: bit 0 marks FD, bit 2 RTR and bit
                        // 3 BRS. For example, 9 (binary 1001) prints "FD.BRS", 4 prints "RTR" and
                        // 0 prints "DATA".
                        if (data.CanORCanfdType % 2 > 0)
                        {
                            msg += "FD";
                            if ((data.CanORCanfdType / 4) % 2 > 0)
                            {
                                msg += ".RTR";
                            }
                            if ((data.CanORCanfdType / 8) % 2 > 0)
                            {
                                msg += ".BRS";

                            }
                        }
                        else
                        {


                            if ((data.CanORCanfdType / 4) % 2 > 0)
                            {
                                msg += "RTR";
                            }
                            else
                            {
                                msg += "DATA";
                            }
                        }

                        //数据长度
                        str = " Len:" + data.DataLen.ToString();
                        msg += str;

                        //数据

                        msg += " Data:";
                        // Only DataLen bytes are printed, back to back with no separator.
                        for (int i = 0; i < data.DataLen; i++)
                        {
                            str = string.Format("{0:X2}h", data.Data[i]);
                            msg += str;
                        }


                        lbxRec_CAN1.Items.Add(msg);
                        lbxRec_CAN1.SelectedIndex = lbxRec_CAN1.Items.Count - 1;
                        // The count is checked after adding, so the 1001st line clears the whole
                        // list, that line included.
                        if (lbxRec_CAN1.Items.Count > 1000)
                        {
                            lbxRec_CAN1.Items.Clear();
                        }


                        readcnt += 1;
                    }
                    
                }
                else
                {
                    // Nothing waiting: stop until the next tick, so an idle bus holds the window
                    // for one 5 ms read.
                    break;
                }
                
            }

            


            //释放内存

            Marshal.FreeHGlobal(pt);
        }

        /// <summary>
        /// Same polling, decoding and formatting as ReadMessages_CAN1, but for CAN_1, with its own
        /// list and the readcnt2 counter.
        /// </summary>
        private void ReadMessages_CAN2()
        {


            if (!gCanFD_Connect)
            {
                return;
            }



            //读取数据帧

            const int Num = 100;
            IntPtr pt = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(CANFD_OBJ)) * Num);

            for (uint j = 0; j < 300; j++)
            {

                // 每次读取数据之间的时间间隔必须设置为5ms或者5ms以上
                // 在接线正常、没有数据的情况下，采用Receive去读取数据时，
                // 该函数也会等待5ms，所以在读取线程的critical section段不必加Sleep。
                uint res = 10;
                ECANDLL.ReceiveFD(ECANDLL.USBCANFD, (uint)FD_Index, ECANDLL.CAN_1, pt, ref res);

                if (res > 0)
                {

                    for (Int32 ind = 0; ind <= res - 1; ind++)
                    {
                        CANFD_OBJ data = (CANFD_OBJ)Marshal.PtrToStructure((IntPtr)((Int64)pt + ind * Marshal.SizeOf(typeof(CANFD_OBJ))), typeof(CANFD_OBJ));
                        string msg = "Rec: ";

                        //序号
                        string str = string.Format("{0:X8}h", readcnt2);
                        msg += str;

                        //ID
                        str = "  ID:" + string.Format("{0:X8}h", data.ID);
                        msg += str;

                        //帧格式

                        msg += " Format:";

                        if (data.CanORCanfdType % 2 > 0)
                        {
                            msg += "FD";
                            if ((data.CanORCanfdType / 4) % 2 > 0)
                            {
                                msg += ".RTR";
                            }
                            if ((data.CanORCanfdType / 8) % 2 > 0)
                            {
                                msg += ".BRS";

                            }
                        }
                        else
                        {


                            if ((data.CanORCanfdType / 4) % 2 > 0)
                            {
                                msg += "RTR";
                            }
                            else
                            {
                                msg += "DATA";
                            }
                        }

                        //数据长度
                        str = " Len:" + data.DataLen.ToString();
                        msg += str;

                        //数据

                        msg += " Data:";
                        for (int i = 0; i < data.DataLen; i++)
                        {
                            str = string.Format("{0:X2}h", data.Data[i]);
                            msg += str;
                        }


                        lbxRec_CAN2.Items.Add(msg);
                        lbxRec_CAN2.SelectedIndex = lbxRec_CAN2.Items.Count - 1;
                        if (lbxRec_CAN2.Items.Count > 1000)
                        {
                            lbxRec_CAN2.Items.Clear();
                        }

                        readcnt2 += 1;

                    }

                }
                else
                {
                    // An empty read ends polling for this tick.
                    break;
                }

            }

            //释放内存

            Marshal.FreeHGlobal(pt);
        }

        /// <summary>
        /// The designer enables this timer with a 20 ms interval. The handler runs on the UI
        /// thread, so a tick that reads many batches holds the window until it finishes.
        /// </summary>
        private void tmrRead_Tick(object sender, EventArgs e)
        {
            if (mOpenUsbcanOK)

                ReadMessages_CAN1();

        }

        private void btnMsgClear_Click(object sender, EventArgs e)
        {
            lbxRec_CAN1.Items.Clear();
        }

        private void btnInfoClear_Click(object sender, EventArgs e)
        {
            lbxInfo_CAN1.Items.Clear();
        }

        /// <summary>
        /// The designer leaves both display timers disabled, and both of their handlers are empty.
        /// </summary>
        private void tmrDisplay_CAN2_Tick(object sender, EventArgs e)
        {

        }

        private void tmrRead_CAN2_Tick(object sender, EventArgs e)
        {
            if (mOpenUsbcanOK)

                ReadMessages_CAN2();
        }

        private void tmrDisplay_CAN1_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Channel-1 counterpart of chbCanFD_CheckedChanged, acting on the CAN2 send panel's length
        /// list and its BRS and RTR checkboxes.
        /// </summary>
        private void chbCanFD_CAN2_CheckedChanged(object sender, EventArgs e)
        {
            cmbSendLen_CAN2.Items.Clear();

            if (chbCanFD_CAN2.Checked)
            {
                cmbSendLen_CAN2.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "12", "16", "20", "24", "32", "48", "64" });
                cmbSendLen_CAN2.SelectedIndex = 8;
                chkBRS_CAN2.Enabled = true;
                chbRemote_CAN2.Enabled = false;


            }
            else
            {
                cmbSendLen_CAN2.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8" });
                cmbSendLen_CAN2.SelectedIndex = 8;
                chkBRS_CAN2.Checked = false;
                chkBRS_CAN2.Enabled = false;
                chbRemote_CAN2.Enabled = true;
            }
        }

        private void btnMsgClear_CAN2_Click(object sender, EventArgs e)
        {
            lbxRec_CAN2.Items.Clear();
        }

        /// <summary>
        /// Channel-1 counterpart of btnWrite_Click, with the same frame building and validation
        /// order. The frame is transmitted on CAN_1 and the result is logged to the CAN2
        /// information list.
        /// </summary>
        private void btnWrite_CAN2_Click(object sender, EventArgs e)
        {
            CANFD_OBJ[] tSend = new CANFD_OBJ[21];
            //bFD = False:CAN2.0 ,FD=True::CANFD 
            byte bFD = 0;
            //bBRS: BRS = False:BRS无效，BRS=True::BRS有效 
            byte bBRS = 0;
            //bExt:【Extended = False:标准帧 1C82C109h】, 【Extended =True:扩展帧 1C82C10Ch】
            byte bExt = 0;
            //bRTR:【 bRTR = False:数据帧,【bRTR =True 远程帧】，RTR帧，数据长度没有意义
            byte bRTR = 0;

            if (this.chbCanFD_CAN2.Checked == true)
            {
                bFD = 1;
            }

            if (this.chkBRS_CAN2.Checked == true)
            {
                bBRS = 1;
            }

            if (this.chbExtended_CAN2.Checked == true)
            {
                bExt = 1;
            }

            if (this.chbRemote_CAN2.Checked == true)
            {
                bRTR = 1;
            }

            tSend[0].Data = new byte[64 + 1];

            tSend[0].CanORCanfdType = ECANDLL.Set_CanORCanfdType(bFD, bExt, bRTR, bBRS);


            //发送数据
            byte mCount = 0;

            if (this.txtSendDat_s_CAN2.Text.Length == 0)
            {
                mCount = 0;
            }
            else
            {
                String[] tempStr = this.txtSendDat_s_CAN2.Text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                for (int i = 0; i < tempStr.Length; i++)
                {
                    if (!Byte.TryParse(tempStr[i], NumberStyles.HexNumber, null, out tSend[0].Data[i]))
                    {
                        MessageBox.Show("ID与数据只能是十六进制数!");
                        return;
                    }
                    mCount++;
                }
            }
            if (Convert.ToUInt32(this.cmbSendLen_CAN2.Text, 10) != mCount)
            {
                MessageBox.Show("发送与设置数据长度不一致！");
                return;
            }

            if (!UInt32.TryParse(this.txtSendID_s_CAN2.Text, NumberStyles.HexNumber, null, out tSend[0].ID))
            {
                MessageBox.Show("ID与数据只能是十六进制数!");
                return;
            }
            tSend[0].DataLen = mCount;

            if (ECANDLL.TransmitFD(ECANDLL.USBCANFD, (uint)FD_Index, ECANDLL.CAN_1, tSend, 1) == ECANDLL.STATUS_OK)//调用发送命令，执行数据发送操作
            {
                IncludeTextMessage_CAN2("Message was successfully SENT");
            }
            else
            {
                IncludeTextMessage_CAN2("Message was send Fault");
            }

        }

        private void btnInfoClear_CAN2_Click(object sender, EventArgs e)
        {
           lbxInfo_CAN2.Items.Clear();
        }

        /// <summary>
        /// If the device is still open, stops both channels and closes it, following the close
        /// branch of btnInit_Click. If the device was never opened, nothing is called.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (mOpenUsbcanOK)
            {
                ECANDLL.StopCANFD(ECANDLL.USBCANFD, (uint)FD_Index, ECANDLL.CAN_0);
                ECANDLL.StopCANFD(ECANDLL.USBCANFD, (uint)FD_Index, ECANDLL.CAN_1);
                ECANDLL.CloseDeviceFD(ECANDLL.USBCANFD, (uint)FD_Index);
                btnInit.Text = "打开设备";
                mOpenUsbcanOK = false;
                IncludeTextMessage_CAN1("Close Success");
                IncludeTextMessage_CAN2("Close Success");
            }
        }

      
    }
}
