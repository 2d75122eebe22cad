/*
 * Drives the motion block through the runtime's load and cold start, then checks its outputs and
 * the shared Runtime.VendorOUT_4Byte table, which keeps its entries across tests because it is
 * static.
 */
using Xunit;

public class Tests
{
    static SF_oS_MOTION_VendorOUT_4Byte Cycle(short axis)
    {
        var block = (SF_oS_MOTION_VendorOUT_4Byte)Runtime.Load(typeof(SF_oS_MOTION_VendorOUT_4Byte));
        block.__coldstart();
        block.Activate = true;
        block.S_AxisID = axis;
        block.S_VendorOUT_4Byte = 0x12345678;
        block.__SF_oS_MOTION_VendorOUT_4Byte();
        return block;
    }

    [Fact]
    public void CycleSendsValueToAxisThenDeactivates()
    {
        var block = Cycle(3);
        Assert.True(block.Ready);
        Assert.False(block.Error);
        Assert.Equal(0x8000, block.DiagCode);
        // The expected key carries the axis, 3, as its middle instance element.
        Assert.Equal(0x12345678, Runtime.VendorOUT_4Byte[(1, 3, 21)]);

        block.Activate = false;
        block.__SF_oS_MOTION_VendorOUT_4Byte();
        Assert.False(block.Ready);
        Assert.False(block.Error);
        Assert.Equal(0, block.DiagCode);
    }

    [Fact]
    public void ColdStartLeavesNoAxis()
    {
        var block = Cycle(4);
        block.__coldstart();
        // Cold start leaves the axis at -1, so the next active cycle is expected to raise Error
        // with 0xC001 and store nothing under axis -1.
        Assert.Equal(-1, block.S_AxisID);
        Assert.False(block.Ready);
        Assert.False(block.SF_oS_PROFILE_OUT_4Byte_1.Ready);

        block.Activate = true;
        block.__SF_oS_MOTION_VendorOUT_4Byte();
        Assert.True(block.Error);
        Assert.Equal(0xC001, block.DiagCode);
        Assert.False(Runtime.VendorOUT_4Byte.ContainsKey((1, -1, 21)));
    }
}
