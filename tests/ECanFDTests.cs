/*
 * Unit tests for the driver wrapper's pure helpers and native layouts, with no device involved.
 * One test packs every combination of the four frame flags into a byte and unpacks it again. The
 * other builds a raw error frame in memory and checks how its register bitfields decode.
 */
using System;
using System.Runtime.InteropServices;
using ECanFD;
using Xunit;

public class ECanFDTests
{
    [Fact]
    public void FlagByteRoundTripsWithTheBitsTheReceiveDisplayReads()
    {
        // All 16 combinations of the four one-bit flags are covered. Bit 0 is FD, bit 1 is format,
        // bit 2 is type and bit 3 is BRS.
        for (byte fdf = 0; fdf < 2; fdf++)
            for (byte format = 0; format < 2; format++)
                for (byte type = 0; type < 2; type++)
                    for (byte brs = 0; brs < 2; brs++)
                    {
                        byte flags = ECANDLL.Set_CanORCanfdType(fdf, format, type, brs);
                        Assert.Equal(fdf + format * 2 + type * 4 + brs * 8, flags);
                        // Starting at 9 shows that Get writes every ref output rather than leaving
                        // it untouched.
                        byte f = 9, fo = 9, t = 9, b = 9;
                        ECANDLL.Get_CanORCanfdType(flags, ref f, ref fo, ref t, ref b);
                        Assert.Equal(new[] { fdf, format, type, brs }, new[] { f, fo, t, b });
                    }
    }

    [Fact]
    public void ErrorFramesReadTheDriversRegisterBits()
    {
        // The driver's frame: an 8-byte timestamp, then the two 32-bit registers.
        Assert.Equal(16, Marshal.SizeOf(typeof(ERR_FRAME)));
        var bytes = new byte[16];
        BitConverter.GetBytes(0x2356B412u).CopyTo(bytes, 8);
        BitConverter.GetBytes(0x00AA2DB3u).CopyTo(bytes, 12);
        var handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
        var frame = (ERR_FRAME)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(ERR_FRAME));
        handle.Free();
        var ecr = frame.can_ecr_register;
        // 0x2356B412 decodes as TEC 0x12 from bits 0-7 and REC 0x34 from bits 8-14. RP comes from
        // bit 15, the top bit of 0xB4. CEL 0x56 sits in bits 16-23 and the reserved field 0x23 in
        // bits 24-31.
        Assert.Equal(new uint[] { 0x12, 0x34, 1, 0x56, 0x23 }, new[] { ecr.TEC, ecr.REC, ecr.RP, ecr.CEL, ecr.reserved });
        var psr = frame.can_psr_register;
        // 0x00AA2DB3 splits as follows. 0xB3 gives LEC 3, ACT 2, EP 1, EW 0 and BO 1. 0x2D gives
        // DLEC 5, RESI 1 and RFDF 1. 0xAA gives TDCV 0x2A and reserved2 1.
        Assert.Equal(new uint[] { 3, 2, 1, 0, 1, 5, 1, 0, 1, 0, 0, 0x2A, 1 },
            new[] { psr.LEC, psr.ACT, psr.EP, psr.EW, psr.BO, psr.DLEC, psr.RESI, psr.RBRS, psr.RFDF, psr.PXE, psr.reserved, psr.TDCV, psr.reserved2 });
    }
}
