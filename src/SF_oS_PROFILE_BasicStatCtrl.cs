/// <summary>
/// Exchanges one control byte and one status byte with the safe drive axis that its profile ID
/// and instance ID address.
/// </summary>
public class SF_oS_PROFILE_BasicStatCtrl
{
    /// <summary>
    /// When false, a cycle sets Ready, Error, DiagCode and every status bit to zero or false, and
    /// writes 0 to the axis control slot if an axis is found.
    /// </summary>
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool Activate;
    /// <summary>
    /// Profile ID and instance ID together form the key that each cycle passes to SafeAxis.Find; no
    /// match means no axis.
    /// </summary>
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public byte S_ProfileID;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public short S_InstanceID;
    /// <summary>
    /// Indexes the axis control array; a byte value cannot go past that array's 256 slots.
    /// </summary>
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public byte S_ControlID;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public byte S_StatusID;
    /// <summary>
    /// Bit0 through Bit7 pack into the control byte with Bit0 as the lowest bit, e.g. Bit0, Bit2,
    /// Bit6 and Bit7 set give 0xC5.
    /// </summary>
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_Control_Bit0;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_Control_Bit1;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_Control_Bit2;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_Control_Bit3;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_Control_Bit4;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_Control_Bit5;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_Control_Bit6;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_Control_Bit7;
    /// <summary>
    /// Ready copies Activate, so it is true even when no axis is found.
    /// </summary>
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool Ready;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_Bit0;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_Bit1;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_Bit2;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_Bit3;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_Bit4;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_Bit5;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_Bit6;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_Bit7;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool Error;
    /// <summary>
    /// DiagCode is __CONST_WORD_0 when inactive, __CONST_WORD_2 when active with no axis, and
    /// __CONST_WORD_1 when active with an axis.
    /// </summary>
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public ushort DiagCode;

    /// <summary>
    /// Static constants keep their type default until Runtime.Load writes each attribute's second
    /// argument into them, so __CONST_WORD_1 and __CONST_WORD_2 read 0 before a load.
    /// </summary>
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_BOOL_0;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_0;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static short __CONST_INT_0;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static ushort __CONST_WORD_0;
    [__FieldAttribute(FieldType.Constant, 0x8000, 0, 0, false)]
    public static ushort __CONST_WORD_1;
    [__FieldAttribute(FieldType.Constant, 0xC001, 0, 0, false)]
    public static ushort __CONST_WORD_2;

    /// <summary>
    /// Resets every input and output from the constants; all of them hold zero or false, so each
    /// call gives the same values.
    /// </summary>
    public void __coldstart()
    {
        Activate = __CONST_BOOL_0;
        DiagCode = __CONST_WORD_0;
        Error = __CONST_BOOL_0;
        Ready = __CONST_BOOL_0;
        S_ControlID = __CONST_SAFEBYTE_0;
        S_InstanceID = __CONST_INT_0;
        S_ProfileID = __CONST_SAFEBYTE_0;
        S_StatusID = __CONST_SAFEBYTE_0;
        S_Control_Bit0 = __CONST_BOOL_0;
        S_Control_Bit1 = __CONST_BOOL_0;
        S_Control_Bit2 = __CONST_BOOL_0;
        S_Control_Bit3 = __CONST_BOOL_0;
        S_Control_Bit4 = __CONST_BOOL_0;
        S_Control_Bit5 = __CONST_BOOL_0;
        S_Control_Bit6 = __CONST_BOOL_0;
        S_Control_Bit7 = __CONST_BOOL_0;
        S_Status_Bit0 = __CONST_BOOL_0;
        S_Status_Bit1 = __CONST_BOOL_0;
        S_Status_Bit2 = __CONST_BOOL_0;
        S_Status_Bit3 = __CONST_BOOL_0;
        S_Status_Bit4 = __CONST_BOOL_0;
        S_Status_Bit5 = __CONST_BOOL_0;
        S_Status_Bit6 = __CONST_BOOL_0;
        S_Status_Bit7 = __CONST_BOOL_0;
    }

    /// <summary>
    /// One cycle: the axis is looked up again each time, so a changed ID or a newly connected axis
    /// takes effect on the next call.
    /// </summary>
    public void __SF_oS_PROFILE_BasicStatCtrl()
    {
        SafeAxis axis = SafeAxis.Find(this.S_ProfileID, this.S_InstanceID);
        this.Ready = this.Activate;
        this.Error = this.Activate && axis == null;
        // Example: Activate true and Find returning null give Error true and DiagCode
        // __CONST_WORD_2.
        this.DiagCode = !this.Activate ? SF_oS_PROFILE_BasicStatCtrl.__CONST_WORD_0
            : axis == null ? SF_oS_PROFILE_BasicStatCtrl.__CONST_WORD_2 : SF_oS_PROFILE_BasicStatCtrl.__CONST_WORD_1;
        // The control slot is written whenever an axis exists, so deactivating clears it to 0
        // rather than leaving the last request in place.
        if (axis != null)
            axis.Control[this.S_ControlID] = !this.Activate ? SF_oS_PROFILE_BasicStatCtrl.__CONST_SAFEBYTE_0 : (byte)(
                (this.S_Control_Bit0 ? 0x01 : 0) | (this.S_Control_Bit1 ? 0x02 : 0) |
                (this.S_Control_Bit2 ? 0x04 : 0) | (this.S_Control_Bit3 ? 0x08 : 0) |
                (this.S_Control_Bit4 ? 0x10 : 0) | (this.S_Control_Bit5 ? 0x20 : 0) |
                (this.S_Control_Bit6 ? 0x40 : 0) | (this.S_Control_Bit7 ? 0x80 : 0));
        // Status is read only when active with an axis, so otherwise all eight status bits come
        // out false.
        int status = this.Activate && axis != null ? axis.Status[this.S_StatusID] : 0;
        // Bit n of the status byte sets S_Status_Bitn, e.g. 0xA5 sets bits 0, 2, 5 and 7.
        this.S_Status_Bit0 = (status & 0x01) != 0;
        this.S_Status_Bit1 = (status & 0x02) != 0;
        this.S_Status_Bit2 = (status & 0x04) != 0;
        this.S_Status_Bit3 = (status & 0x08) != 0;
        this.S_Status_Bit4 = (status & 0x10) != 0;
        this.S_Status_Bit5 = (status & 0x20) != 0;
        this.S_Status_Bit6 = (status & 0x40) != 0;
        this.S_Status_Bit7 = (status & 0x80) != 0;
    }
}
