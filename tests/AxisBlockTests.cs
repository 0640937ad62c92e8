/*
 * Tests SF_oS_MOTION_Basic through the SafeAxis store. Each test connects an axis under profile 1
 * with its own instance ID, so tests share no axis bytes. They then run cycles and check the
 * control byte in slot 0 and the outputs decoded from status slot 1.
 */
using Xunit;

public class AxisBlockTests
{
    /// <summary>
    /// Inputs are set after the cold start so its reset values do not overwrite them.
    /// </summary>
    static SF_oS_MOTION_Basic Start(bool activate, short axisId)
    {
        SF_oS_MOTION_Basic block = Runtime.Load<SF_oS_MOTION_Basic>();
        block.__coldstart();
        block.Activate = activate;
        block.S_AxisID = axisId;
        return block;
    }

    static void AssertStatusFlagsClear(SF_oS_MOTION_Basic block)
    {
        Assert.False(block.S_Status_NotErrFunc || block.S_Status_Operational || block.S_Status_STO ||
            block.S_Status_SBC || block.S_Status_SS1 || block.S_Status_EncStatus ||
            block.S_Status_Vendor01 || block.S_Status_Vendor02);
    }

    [Fact]
    public void CycleSendsControlFlagsAndReturnsAxisStatus()
    {
        SafeAxis axis = SafeAxis.Connect(1, 11);
        axis.Status[1] = 0b1010_0101;
        SF_oS_MOTION_Basic block = Start(true, 11);
        block.S_Control_Reset = block.S_Control_STO = block.S_Control_Vendor01 = block.S_Control_Vendor02 = true;

        block.__SF_oS_MOTION_Basic();

        // Reset, STO, Vendor01 and Vendor02 are expected to give 0b1100_0101; status 0b1010_0101
        // is expected to decode lowest bit first into the eight flags.
        Assert.Equal(0b1100_0101, axis.Control[0]);
        Assert.Equal(
            new[] { true, false, true, false, false, true, false, true },
            new[] { block.S_Status_NotErrFunc, block.S_Status_Operational, block.S_Status_STO, block.S_Status_SBC,
                block.S_Status_SS1, block.S_Status_EncStatus, block.S_Status_Vendor01, block.S_Status_Vendor02 });
        Assert.True(block.Ready);
        Assert.False(block.Error);
        Assert.Equal(0x8000, block.DiagCode);
    }

    [Fact]
    public void ColdStartResetsAxisIdSoNextCycleFindsNoAxis()
    {
        SafeAxis.Connect(1, 12).Status[1] = 0xFF;
        SF_oS_MOTION_Basic block = Start(true, 12);
        block.__SF_oS_MOTION_Basic();

        // After the cold start S_AxisID is -1, which matches no connected axis, so the active
        // cycle reports an error and clears the flags.
        block.__coldstart();
        Assert.Equal(-1, block.S_AxisID);
        block.Activate = true;
        block.__SF_oS_MOTION_Basic();

        Assert.True(block.Error);
        Assert.Equal(0xC001, block.DiagCode);
        AssertStatusFlagsClear(block);
    }

    [Fact]
    public void InactiveCycleSendsNoRequestAndReportsNothing()
    {
        SafeAxis axis = SafeAxis.Connect(1, 13);
        axis.Status[1] = 0xFF;
        axis.Control[0] = 0xFF;
        SF_oS_MOTION_Basic block = Start(false, 13);
        block.S_Control_Activate = true;

        block.__SF_oS_MOTION_Basic();

        // Control was preset to 0xFF, so this proves the inactive cycle writes 0 even with
        // S_Control_Activate set.
        Assert.Equal(0, axis.Control[0]);
        Assert.False(block.Ready);
        Assert.False(block.Error);
        Assert.Equal(0, block.DiagCode);
        AssertStatusFlagsClear(block);
    }
}
