using ECanFD;
using Xunit;

public class ECanFDTests
{
    [Fact]
    public void FlagByteRoundTripsWithTheBitsTheReceiveDisplayReads()
    {
        for (byte fdf = 0; fdf < 2; fdf++)
            for (byte format = 0; format < 2; format++)
                for (byte type = 0; type < 2; type++)
                    for (byte brs = 0; brs < 2; brs++)
                    {
                        byte flags = ECANDLL.Set_CanORCanfdType(fdf, format, type, brs);
                        Assert.Equal(fdf + format * 2 + type * 4 + brs * 8, flags);
                        byte f = 9, fo = 9, t = 9, b = 9;
                        ECANDLL.Get_CanORCanfdType(flags, ref f, ref fo, ref t, ref b);
                        Assert.Equal(new[] { fdf, format, type, brs }, new[] { f, fo, t, b });
                    }
    }
}
