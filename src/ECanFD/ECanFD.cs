namespace ECanFD
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// BAUD_RATE
    /// </summary>
    public enum BAUD_RATE : uint
    {
        /// <summary>
        /// 1M
        /// </summary>
        BAUDRATE_1M = 0,
        /// <summary>
        /// 800k
        /// </summary>
        BAUDRATE_800K = 1,
        /// <summary>
        /// 500K
        /// </summary>
        BAUDRATE_500K = 2,
        /// <summary>
        /// 400K
        /// </summary>
        BAUDRATE_400K = 3,
        /// <summary>
        /// 250K
        /// </summary>
        BAUDRATE_250K = 4,
        /// <summary>
        /// 200K
        /// </summary>
        BAUDRATE_200K = 5,
        /// <summary>
        /// 125K
        /// </summary>
        BAUDRATE_125K = 6,
        /// <summary>
        /// 100K
        /// </summary>
        BAUDRATE_100K = 7,
        /// <summary>
        /// 80K
        /// </summary>
        BAUDRATE_80K = 8,
        /// <summary>
        /// 62.50K
        /// </summary>
        BAUDRATE_62500 = 9,
        /// <summary>
        /// The values are codes, not bit rates. They count up from 1M = 0 to 5K = 15 in order of
        /// falling speed.
        /// </summary>
        BAUDRATE_50K = 10,
        BAUDRATE_40K = 11,
        BAUDRATE_25K = 12,
        BAUDRATE_20K = 13,
        BAUDRATE_10K = 14,
        BAUDRATE_5K = 15
    }
    public struct BOARD_INFO
    {
        public ushort hw_Version;
        public ushort fw_Version;
        public ushort dr_Version;
        public ushort in_Version;
        public ushort irq_Num;
        public byte can_Num;
        /// <summary>
        /// The serial number and hardware type are fixed-length buffers of 20 and 40 elements held
        /// inline in the structure, not pointers to strings.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=20)]
        public char[] str_Serial_Num;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=40)]
        public char[] str_hw_Type;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=4)]
        public ushort[] Reserved;
    }

    /// <summary>
    /// Explicit layout with each field a whole byte at its own offset, so Bit0 to Bit7 hold byte
    /// values, not single bits.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size=8)]
    public struct BYTE_TYPE
    {
        [FieldOffset(0)]
        public byte Bit0;
        [FieldOffset(1)]
        public byte Bit1;
        [FieldOffset(2)]
        public byte Bit2;
        [FieldOffset(3)]
        public byte Bit3;
        [FieldOffset(4)]
        public byte Bit4;
        [FieldOffset(5)]
        public byte Bit5;
        [FieldOffset(6)]
        public byte Bit6;
        [FieldOffset(7)]
        public byte Bit7;
    }

    /// <summary>
    /// The size is fixed at 8 bytes, though fields occupy only offsets 0 to 4, so bytes 5 to 7 are
    /// padding. Each field has a byte of its own, unlike the packed CanORCanfdType byte.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size=8)]
    public struct CANFDFRAME_TYPE
    {
        [FieldOffset(0)]
        public byte proto;
        [FieldOffset(1)]
        public byte format;
        [FieldOffset(2)]
        public byte type;
        [FieldOffset(3)]
        public byte bitratemode;
        [FieldOffset(4)]
        public byte reserved;
    }

    /// <summary>
    /// The driver's 32-bit error counter register: each member reads its bit field, starting at
    /// the bit given in its shift.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size=4)]
    public struct CANFD_ECR_TYPE
    {
        [FieldOffset(0)]
        private uint register;
        public uint TEC { get { return register & 0xff; } }
        public uint REC { get { return (register >> 8) & 0x7f; } }
        public uint RP { get { return (register >> 15) & 1; } }
        public uint CEL { get { return (register >> 0x10) & 0xff; } }
        public uint reserved { get { return register >> 0x18; } }
    }

    public struct CANFD_OBJ
    {
        /// <summary>
        /// This is the packed flag byte. Build it with Set_CanORCanfdType and split it with
        /// Get_CanORCanfdType, since each bit carries a separate field.
        /// </summary>
        public byte CanORCanfdType;
        public byte DataLen;
        /// <summary>
        /// The two reserved bytes after the two leading bytes place ID at offset 4, a four-byte
        /// boundary, in the default sequential layout.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=2)]
        public byte[] Reserved;
        public uint ID;
        public TIMESTAMP_TYPE TimeStamp;
        /// <summary>
        /// Holds 0x40 = 64 data bytes, the CAN FD maximum payload. DataLen gives how many of them
        /// are in use.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x40)]
        public byte[] Data;
    }

    /// <summary>
    /// The driver's 32-bit protocol status register, read bit field by bit field like
    /// CANFD_ECR_TYPE.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size=4)]
    public struct CANFD_PSR_TYPE
    {
        [FieldOffset(0)]
        private uint register;
        public uint LEC { get { return register & 7; } }
        public uint ACT { get { return (register >> 3) & 3; } }
        public uint EP { get { return (register >> 5) & 1; } }
        public uint EW { get { return (register >> 6) & 1; } }
        public uint BO { get { return (register >> 7) & 1; } }
        public uint DLEC { get { return (register >> 8) & 7; } }
        public uint RESI { get { return (register >> 11) & 1; } }
        public uint RBRS { get { return (register >> 12) & 1; } }
        public uint RFDF { get { return (register >> 13) & 1; } }
        public uint PXE { get { return (register >> 14) & 1; } }
        public uint reserved { get { return (register >> 15) & 1; } }
        public uint TDCV { get { return (register >> 0x10) & 0x7f; } }
        public uint reserved2 { get { return register >> 0x17; } }
    }

    /// <summary>
    /// Bus status filled by GetCanfdBusStatus; no caller reads a member of it.
    /// </summary>
    public struct CANFD_STATUS
    {
    }

    /// <summary>
    /// DATA_RATE
    /// </summary>
    public enum DATA_RATE : uint
    {
        /// <summary>
        /// 5 M
        /// </summary>
        DATARATE_5M = 0,
        /// <summary>
        /// 4 m
        /// </summary>
        DATARATE_4M = 1,
        /// <summary>
        /// 2 M
        /// </summary>
        DATARATE_2M = 2,
        /// <summary>
        /// 1 M
        /// </summary>
        DATARATE_1M = 3,
        /// <summary>
        /// 800 k
        /// </summary>
        DATARATE_800K = 4,
        /// <summary>
        /// 500k
        /// </summary>
        DATARATE_500K = 5,
        /// <summary>
        /// 400K
        /// </summary>
        DATARATE_400K = 6,
        /// <summary>
        /// 250K
        /// </summary>
        DATARATE_250K = 7,
        DATARATE_200K = 8,
        /// <summary>
        /// 125K
        /// </summary>
        DATARATE_125K = 9,
        /// <summary>
        /// 100K
        /// </summary>
        DATARATE_100K = 10,
        /// <summary>
        /// DATA_RATE codes are three higher than BAUD_RATE codes for the same rate because this
        /// enum starts at 5M. For example, 1M is 3 here but 0 in BAUD_RATE, and 80K is 11 here but
        /// 8 there, so casting one enum to the other changes the rate.
        /// </summary>
        DATARATE_80K = 11,
        DATARATE_62500 = 12,
        DATARATE_50K = 13,
        DATARATE_40K = 14,
        DATARATE_25K = 15,
        DATARATE_20K = 16,
        DATARATE_10K = 17,
        DATARATE_5K = 18
    }

    /// <summary>
    /// Sequential layout of the timestamp followed by the two register structures. GetErrFrame
    /// fills an array of these, up to the length passed in.
    /// </summary>
    public struct ERR_FRAME
    {
        public TIMESTAMP_TYPE can_timestamp;
        public CANFD_ECR_TYPE can_ecr_register;
        public CANFD_PSR_TYPE can_psr_register;
    }

    /// <summary>
    /// Channel settings for InitCANFD: the nominal and data bit-rate codes, then the receive and
    /// send modes, one byte each.
    /// </summary>
    public struct INIT_CONFIG
    {
        public byte NominalBitRateSelect;
        public byte DataBitRateSelect;
        public byte DataBitRate;
        public byte CanReceMode;
        public byte CanSendMode;
    }

    /// <summary>
    /// RECEIVE_MODE
    /// </summary>
    public enum RECEIVE_MODE : uint
    {
        SPECIFIED_RECEIVE = 0,
        GLOBAL_STANDARD_RECEIVE = 1,
        GLOBAL_EXTENDED_RECEIVE = 2,
        /// <summary>
        /// 3 equals GLOBAL_STANDARD_RECEIVE | GLOBAL_EXTENDED_RECEIVE numerically.
        /// </summary>
        GLOBAL_STANDARD_AND_EXTENDED_RECEIVE = 3
    }

    /// <summary>
    /// SEND_MODE
    /// </summary>
    [System.Flags]
    public enum SEND_MODE : uint
    {
        /// <summary>
        /// Under [Flags] a zero member means no bits set, so HasFlag(POSITIVE_SEND) is true for
        /// every value.
        /// </summary>
        POSITIVE_SEND = 0,
        PASSIVE_SEND = 1
    }

    /// <summary>
    /// Four bytes followed by two ushorts make 8 bytes with no padding in sequential layout. This
    /// struct is embedded inline in CANFD_OBJ and ERR_FRAME.
    /// </summary>
    public struct TIMESTAMP_TYPE
    {
        public byte mday;
        public byte hour;
        public byte minute;
        public byte second;
        public ushort millisecond;
        public ushort microsecond;
    }

    public sealed class ECANDLL
    {
        /// <summary>
        /// 表示设备类型为USBCANFD
        /// </summary>
        public const int USBCANFD = 6;
        /// <summary>
        /// 每种设备理论上允许最多同时打开16个设备
        /// </summary>
        public const int CANFD_DEVICE_MAX_NUMBER = 0x10;
        /// <summary>
        /// 最大错误帧容量
        /// </summary>
        public const int CANFD_ERRFRAME_MAX_NUMBER = 0x3e8;
        /// <summary>
        /// 每个CAN通道的最大接受缓冲区容量
        /// </summary>
        public const int CANFD_RECEFBUFFER_MAX_NUMBER = 0x2710;
        /// <summary>
        /// 表示第0路 CAN
        /// </summary>
        public const int CAN_0 = 0;
        /// <summary>
        /// 表示第1路 CAN
        /// </summary>
        public const int CAN_1 = 1;
        /// <summary>
        /// 表示操作成功
        /// </summary>
        public const int STATUS_OK = 0;
        /// <summary>
        /// 表示CAN控制器未初始化
        /// </summary>
        public const int ERR_CAN_NOINIT = 1;
        /// <summary>
        /// 表示CAN控制器处于非使能状态
        /// </summary>
        public const int ERR_CAN_DISABLE = 2;
        /// <summary>
        /// 表示CAN控制器总线关闭
        /// </summary>
        public const int ERR_CAN_BUSOFF = 4;
        /// <summary>
        /// 表示数据长度错误
        /// </summary>
        public const int ERR_DATA_LEN = 0x10;
        /// <summary>
        /// 表示USB写操作失败
        /// </summary>
        public const int ERR_USB_WRITE = 0x20;
        /// <summary>
        /// 表示USB读操作失败
        /// </summary>
        public const int ERR_USB_READ = 0x40;
        /// <summary>
        /// Like the codes above, each error code from here to ERR_DEVICECLOSE is a single distinct
        /// bit, so several can be tested in one value with bitwise AND. STATUS_OK, being zero, can
        /// only be checked by equality.
        /// </summary>
        public const int ERR_DEVICEOPENED = 0x100;

        /// <summary>
        /// 表示设备打开失败，设备没有正确连接到计算机或者设备已经损坏
        /// </summary>
        public const int ERR_DEVICEOPEN = 0x200;

        /// <summary>
        /// 表示设备没有打开
        /// </summary>
        public const int ERR_DEVICENOTOPEN = 0x400;

        /// <summary>
        /// 表示缓冲区溢出
        /// </summary>
        public const int ERR_BUFFEROVERFLOW = 0x800;

        /// <summary>
        /// 表示此ECANVCI接口卡没有插入或没有正确连接到计算机
        /// </summary>
        public const int ERR_DEVICENOTEXIST = 0x1000;

        /// <summary>
        /// 设备关闭
        /// </summary>
        public const int ERR_DEVICECLOSE = 0x2000;

        /// <summary>
        /// 设备发出的是标准帧
        /// </summary>
        public const int STANDARD_FORMAT = 0;
        /// <summary>
        /// 设备发出的是扩展帧
        /// </summary>
        public const int EXTENDED_FORMAT = 1;
        /// <summary>
        /// 表示发送或接收的是数据帧
        /// </summary>
        public const int DATA_TYPE = 0;
        /// <summary>
        /// 表示发送或接收的是远程帧
        /// </summary>
        public const int RTR_TYPE = 1;
        public const int CAN_TYPE = 0;
        public const int CANFD_TYPE = 6;
        /// <summary>
        /// 波特率开关
        /// </summary>
        public const int BITRATESITCH_ON = 1;
        /// <summary>
        /// 波特率开关
        /// </summary>
        public const int BITRATESITCH_OFF = 0;

       
        /// <summary>
        /// The private constructor keeps the class from being instantiated. It is used only through
        /// its constants and static members.
        /// </summary>
        private ECANDLL()
        {
        }


        /// <summary>
        /// Get_CanORCanfdType
        /// </summary>
        public static void Get_CanORCanfdType(byte CanORCanfdType, ref byte FDF, ref byte Format, ref byte Type, ref byte BRS)
        {
            // Unpacks the flag byte one bit per field: bit 3 is BRS, bit 2 Type, bit 1 Format and
            // bit 0 FDF. Bits 4 to 7 are ignored. For 0x0B (binary 1011) this gives BRS 1, Type 0,
            // Format 1, FDF 1.
            BRS = (byte) ((CanORCanfdType / 8) % 2);
            Type = (byte) ((CanORCanfdType / 4) % 2);
            Format = (byte) ((CanORCanfdType / 2) % 2);
            FDF = (byte) (CanORCanfdType % 2);
        }

        /// <summary>
        /// Set_CanORCanfdType
        /// </summary>
        public static byte Set_CanORCanfdType(byte FDF, byte Format, byte Type, byte BRS)
        {
            // Builds the flag byte from bit 0 upward as FDF, Format, Type, BRS, the same layout
            // Get_CanORCanfdType reads back. Set(1, 0, 0, 1) returns 8 + 1 = 9, and Get on 9
            // returns FDF 1, Format 0, Type 0, BRS 1.
            int num = 0;
            // Only the low bit of BRS is kept.
            num += (BRS % 2) * 8;
            num += (Type % 8) * 4;
            // Format % 2 keeps only the low bit, so any even Format, including 2, adds nothing
            // here.
            num += (Format % 2) * 2;
            return (byte) (num + (FDF % 2));
        }


        /// <summary>
        /// 打开设备
        /// </summary>
        /// <param name="DeviceType">设备类型</param>
        /// <param name="DeviceInd">设备索引号</param>
        /// <returns>操作成功返回1，不成功返回0</returns>
        [DllImport("ECANFDVCI.dll")]
        public static extern uint OpenDeviceFD(uint DeviceType, uint DeviceInd);

        /// <summary>
        /// 关闭设备
        /// </summary>
        /// <param name="DeviceType">设备类型</param>
        /// <param name="DeviceInd">设备索引号</param>
        /// <returns>操作成功返回1，不成功返回0</returns>
        [DllImport("ECANFDVCI.dll")]
        public static extern uint CloseDeviceFD(uint DeviceType, uint DeviceInd);

        /// <summary>
        /// 初始化指定的CAN通道
        /// </summary>
        /// <param name="DeviceType">设备类型</param>
        /// <param name="DeviceInd">设备索引号</param>
        /// <param name="CANInd">ECANVCI设备具有几路CAN通道（CAN接口卡、CAN智能模块、CAN-bus转USB接口器的通道个数都为1，双路CAN总线分析仪的CAN通道个数为2，四路CAN总线分析仪的CAN通道个数为4）。CANInd指定要对哪路CAN通道进行初始化，CANInd的取值从0开始，如双路CAN总线分析仪的CAN通道取值为0或1，四路CAN总线分析仪的CAN通道取值为0、1、2或3</param>
        /// <param name="InitConfig">初始化参数</param>
        /// <returns>操作成功返回1，不成功返回0</returns>
        [DllImport("ECANFDVCI.dll")]
        public static extern uint InitCANFD(uint DeviceType, uint DeviceInd, byte CANInd, INIT_CONFIG[] InitConfig);

        /// <summary>
        /// 启动CAN通道工作，此函数必须在InitCANFD函数调用之后调用
        /// </summary>
        /// <param name="DeviceType">设备类型</param>
        /// <param name="DeviceInd">设备索引号</param>
        /// <param name="CANInd">要对哪路CAN通道进行操作
        /// 1、使用CAN接口卡或CAN-bus转USB接口器时，CANInd的取值为0
        /// 2、使用双路CAN总线分析仪或双路CAN总线分析仪（USBCAN-II）时，CANInd的取值为0或1</param>
        /// <returns>操作成功返回1，不成功返回0</returns>
        [DllImport("ECANFDVCI.dll")]
        public static extern uint StartCANFD(uint DeviceType, uint DeviceInd, byte CANInd);

        /// <summary>
        /// 中止CAN通道工作
        /// </summary>
        /// <param name="DeviceType">设备类型</param>
        /// <param name="DeviceInd">设备索引号</param>
        /// <param name="CANInd">要对哪路CAN通道进行操作
        /// 1、使用CAN接口卡或CAN-bus转USB接口器时，CANInd的取值为0
        /// 2、使用双路CAN总线分析仪或双路CAN总线分析仪（USBCAN-II）时，CANInd的取值为0或1</param>
        /// <returns>操作成功返回1，不成功返回0</returns>
        [DllImport("ECANFDVCI.dll")]
        public static extern uint StopCANFD(uint DeviceType, uint DeviceInd, byte CANInd);

        /// <summary>
        /// 复位指定的CAN通道
        /// </summary>
        /// <param name="DeviceType">设备类型</param>
        /// <param name="DeviceInd">设备索引号</param>
        /// <param name="CANInd">要对哪路CAN通道进行操作</param>
        /// <returns>操作成功返回1，不成功返回0</returns>
        [DllImport("ECANFDVCI.dll")]
        public static extern uint ResetCANFD(uint DeviceType, uint DeviceInd, byte CANInd);

        /// <summary>
        /// 从指定的设备的CAN通道发送数据
        /// </summary>
        /// <param name="DeviceType">设备类型</param>
        /// <param name="DeviceInd">设备索引号</param>
        /// <param name="CANInd">要对哪路CAN通道进行操作
        ///1、使用CAN接口卡或CAN-bus转USB接口器时，CANInd的取值为0
        ///2、使用双路CAN总线分析仪或双路CAN总线分析仪（USBCAN-II）时，CANInd的取值为0或1</param>
        /// <param name="Send">要发送的数据帧数组的首指针</param>
        /// <param name="length">要发送的数据帧的结构体数目</param>
        /// <returns>操作成功返回1，不成功返回0</returns>
        [DllImport("ECANFDVCI.dll")]
        public static extern uint TransmitFD(uint DeviceType, uint DeviceInd, byte CANInd, CANFD_OBJ[] Send, uint length);

        /// <summary>
        /// ReceiveFD函数用来接收设备捕获的数据
        /// </summary>
        /// <param name="DeviceType">设备类型</param>
        /// <param name="DeviceInd">设备索引号</param>
        /// <param name="CANInd">要对哪路CAN通道进行操作
        ///1、使用CAN接口卡或CAN-bus转USB接口器时，CANInd的取值为0
        ///2、使用双路CAN总线分析仪或双路CAN总线分析仪（USBCAN-II）时，CANInd的取值为0或1</param>
        /// <param name="mReceive">用来保存接收数据的结构体数组的首指针</param>
        /// <param name="length">在调用函数时主调函数应该把此参数设置为每次希望从设备接受的数据的个数，在返回时被调函数会自动把此参数更改为本次实际接收到的数据的个数</param>
        /// <returns>操作成功返回1，不成功返回0</returns>
        [DllImport("ECANFDVCI.dll")]
        public static extern uint ReceiveFD(uint DeviceType, uint DeviceInd, byte CANInd, IntPtr mReceive, ref uint length);

        /// <summary>
        /// 启动、停止接收缓存线程
        /// </summary>
        /// <param name="DeviceType">设备类型</param>
        /// <param name="DeviceInd">设备索引号</param>
        /// <param name="WaitTime">等待时间</param>
        /// <returns>操作成功返回1，不成功返回0</returns>
        [DllImport("ECANFDVCI.dll")]
        public static extern uint Receive_buffer_thread(uint DeviceType, uint DeviceInd, uint WaitTime);

        /// <summary>
        /// 获取错误帧
        /// </summary>
        /// <param name="DeviceType">设备类型</param>
        /// <param name="DeviceInd">设备索引号</param>
        /// <param name="CANInd">要对哪路CAN通道进行操作
        ///1、使用CAN接口卡或CAN-bus转USB接口器时，CANInd的取值为0
        ///2、使用双路CAN总线分析仪或双路CAN总线分析仪（USBCAN-II）时，CANInd的取值为0或1</param>
        /// <param name="pCanfdErrbuffer">用来保存错误帧的结构体数组的首指针</param>
        /// <param name="length">在调用函数时主调函数应该把此参数设置为每次希望从设备接受的数据的个数，在返回时被调函数会自动把此参数更改为本次实际接收到的数据的个数</param>
        /// <returns>操作成功返回1，不成功返回0</returns>
        [DllImport("ECANFDVCI.dll")]
        public static extern uint GetErrFrame(uint DeviceType, uint DeviceInd, byte CANInd, ERR_FRAME[] pCanfdErrbuffer, ref uint length);

        /// <summary>
        /// 获取总线信息(端)
        /// </summary>
        /// <param name="DeviceType">设备类型</param>
        /// <param name="DeviceInd">设备索引号</param>
        /// <param name="p_canfd_status">指向CANFD_STATUS变量的指针</param>
        /// <returns>操作成功返回1，不成功返回0</returns>
        [DllImport("ECANFDVCI.dll")]
        public static extern uint GetCanfdBusStatus(uint DeviceType, uint DeviceInd, CANFD_STATUS[] p_canfd_status);

        /// <summary>
        /// 获取设备参数
        /// </summary>
        /// <param name="DeviceType">设备类型</param>
        /// <param name="DeviceInd">设备索引号</param>
        /// <param name="CANInd">要对哪路CAN通道进行操作
        ///1、使用CAN接口卡或CAN-bus转USB接口器时，CANInd的取值为0
        ///2、使用双路CAN总线分析仪或双路CAN总线分析仪（USBCAN-II）时，CANInd的取值为0或1</param>
        /// <param name="RefType">表示需要获取的设备参数类型</param>
        /// <param name="pData">相关参数的地址指针</param>
        /// <returns>操作成功返回1，不成功返回0</returns>
        [DllImport("ECANFDVCI.dll")]
        public static extern uint GetReference(uint DeviceType, uint DeviceInd, byte CANInd, uint RefType, byte[] pData);


        /// <summary>
        /// 设置设备参数
        /// </summary>
        /// <param name="DeviceType">设备类型</param>
        /// <param name="DeviceInd">设备索引号</param>
        /// <param name="CANInd">要对哪路CAN通道进行操作
        ///1、使用CAN接口卡或CAN-bus转USB接口器时，CANInd的取值为0
        ///2、使用双路CAN总线分析仪或双路CAN总线分析仪（USBCAN-II）时，CANInd的取值为0或1</param>
        /// <param name="RefType">表示需要设置的设备参数类型</param>
        /// <param name="pData">相关参数的地址指针</param>
        /// <returns>操作成功返回1，不成功返回0</returns>
        [DllImport("ECANFDVCI.dll")]
        public static extern uint SetReference(uint DeviceType, uint DeviceInd, byte CANInd, uint RefType, byte[] pData);
    }
}
