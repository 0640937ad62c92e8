/// <summary>
/// Wraps a nested profile block so callers can use named motion-control and status flags instead of
/// numbered bits. Each cycle call copies the inputs into the nested block with fixed profile,
/// control and status identifiers. It then runs the nested block and copies its results back into
/// this class's named outputs. The cold-start routine resets these fields and then resets the
/// nested block, so the two are reinitialised together.
/// </summary>
public class SF_oS_MOTION_Basic
{
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool Activate;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_Control_Reset;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_Control_Activate;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_Control_STO;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_Control_SBC;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_Control_SS1;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_Control_Vendor01;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_Control_Vendor02;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public short S_AxisID;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool Ready;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_NotErrFunc;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_Operational;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_STO;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_SBC;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_SS1;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_EncStatus;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_Vendor01;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_Vendor02;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool Error;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public ushort DiagCode;
    [__FieldAttribute(FieldType.Var, 0, 0, 0, false)]
    public int FirstCall;
    [__FieldAttribute(FieldType.FunctionBlock, 500, 191, 0, false)]
    public SF_oS_PROFILE_BasicStatCtrl SF_oS_PROFILE_BasicStatC_1;

    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_BOOL_0;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static int __CONST_DINT_0;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_SAFEBOOL_0;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_0;
    /// <summary>
    /// The attribute's value argument is 1. The cycle method passes this constant as both the
    /// profile ID and the status ID.
    /// </summary>
    [__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_1;
    /// <summary>
    /// The attribute's value argument is -1. Cold start gives S_AxisID this value until a caller
    /// sets a real axis number.
    /// </summary>
    [__FieldAttribute(FieldType.Constant, -1, 0, 0, false)]
    public static short __CONST_INT_0;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static ushort __CONST_WORD_0;

    /// <summary>
    /// Sets every input, output and variable of this class to a default from the constant fields.
    /// Safety-typed fields take the SAFE constants. It finishes by cascading the cold start into
    /// the nested block.
    /// </summary>
    public void __coldstart()
    {
        Activate = __CONST_BOOL_0;
        DiagCode = __CONST_WORD_0;
        Error = __CONST_BOOL_0;
        FirstCall = __CONST_DINT_0;
        Ready = __CONST_BOOL_0;
        S_AxisID = __CONST_INT_0;
        S_Control_Activate = __CONST_SAFEBOOL_0;
        S_Control_Reset = __CONST_SAFEBOOL_0;
        S_Control_SBC = __CONST_SAFEBOOL_0;
        S_Control_SS1 = __CONST_SAFEBOOL_0;
        S_Control_STO = __CONST_SAFEBOOL_0;
        S_Control_Vendor01 = __CONST_SAFEBOOL_0;
        S_Control_Vendor02 = __CONST_SAFEBOOL_0;
        S_Status_EncStatus = __CONST_SAFEBOOL_0;
        S_Status_NotErrFunc = __CONST_SAFEBOOL_0;
        S_Status_Operational = __CONST_SAFEBOOL_0;
        S_Status_SBC = __CONST_SAFEBOOL_0;
        S_Status_SS1 = __CONST_SAFEBOOL_0;
        S_Status_STO = __CONST_SAFEBOOL_0;
        S_Status_Vendor01 = __CONST_SAFEBOOL_0;
        S_Status_Vendor02 = __CONST_SAFEBOOL_0;
        // The nested reset comes last so that its own inputs and latched state are cleared along
        // with this wrapper's fields.
        SF_oS_PROFILE_BasicStatC_1.__coldstart();
    }

    /// <summary>
    /// One scan cycle, in a fixed order: write inputs, run the nested block, then read outputs.
    /// Reading before the call would return the previous cycle's results.
    /// </summary>
    public void __SF_oS_MOTION_Basic()
    {
        this.SF_oS_PROFILE_BasicStatC_1.Activate = this.Activate;
        // The identifiers are constants, so only the axis number varies between instances. Profile
        // and status IDs use SAFEBYTE_1 and the control ID uses SAFEBYTE_0.
        this.SF_oS_PROFILE_BasicStatC_1.S_ProfileID = SF_oS_MOTION_Basic.__CONST_SAFEBYTE_1;
        // The caller's axis number becomes the nested block's instance ID.
        this.SF_oS_PROFILE_BasicStatC_1.S_InstanceID = this.S_AxisID;
        this.SF_oS_PROFILE_BasicStatC_1.S_ControlID = SF_oS_MOTION_Basic.__CONST_SAFEBYTE_0;
        this.SF_oS_PROFILE_BasicStatC_1.S_StatusID = SF_oS_MOTION_Basic.__CONST_SAFEBYTE_1;
        // Named controls map to fixed bit positions: Reset to 0, Activate to 1, STO to 2, SBC to
        // 3, SS1 to 4, Vendor01 to 6 and Vendor02 to 7.
        this.SF_oS_PROFILE_BasicStatC_1.S_Control_Bit0 = this.S_Control_Reset;
        this.SF_oS_PROFILE_BasicStatC_1.S_Control_Bit1 = this.S_Control_Activate;
        this.SF_oS_PROFILE_BasicStatC_1.S_Control_Bit2 = this.S_Control_STO;
        this.SF_oS_PROFILE_BasicStatC_1.S_Control_Bit3 = this.S_Control_SBC;
        this.SF_oS_PROFILE_BasicStatC_1.S_Control_Bit4 = this.S_Control_SS1;
        this.SF_oS_PROFILE_BasicStatC_1.S_Control_Bit6 = this.S_Control_Vendor01;
        this.SF_oS_PROFILE_BasicStatC_1.S_Control_Bit7 = this.S_Control_Vendor02;
        this.SF_oS_PROFILE_BasicStatC_1.__SF_oS_PROFILE_BasicStatCtrl();
        // Outputs are copied only after the nested call, so they reflect the inputs written above
        // in this same cycle.
        this.Ready = this.SF_oS_PROFILE_BasicStatC_1.Ready;
        this.S_Status_NotErrFunc = this.SF_oS_PROFILE_BasicStatC_1.S_Status_Bit0;
        this.S_Status_Operational = this.SF_oS_PROFILE_BasicStatC_1.S_Status_Bit1;
        this.S_Status_STO = this.SF_oS_PROFILE_BasicStatC_1.S_Status_Bit2;
        this.S_Status_SBC = this.SF_oS_PROFILE_BasicStatC_1.S_Status_Bit3;
        this.S_Status_SS1 = this.SF_oS_PROFILE_BasicStatC_1.S_Status_Bit4;
        // Status bits 0 to 7 are all read, and bit 5 is exposed as the encoder status.
        this.S_Status_EncStatus = this.SF_oS_PROFILE_BasicStatC_1.S_Status_Bit5;
        this.S_Status_Vendor01 = this.SF_oS_PROFILE_BasicStatC_1.S_Status_Bit6;
        this.S_Status_Vendor02 = this.SF_oS_PROFILE_BasicStatC_1.S_Status_Bit7;
        // Error and DiagCode pass through unchanged, so any diagnosis must use the nested block's
        // codes.
        this.Error = this.SF_oS_PROFILE_BasicStatC_1.Error;
        this.DiagCode = this.SF_oS_PROFILE_BasicStatC_1.DiagCode;
    }
}
