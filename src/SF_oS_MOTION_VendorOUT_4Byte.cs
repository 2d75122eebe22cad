/// <summary>
/// Runs one cycle of a vendor 4-byte output for a motion axis by handing its inputs to a nested
/// SF_oS_PROFILE_OUT_4Byte instance and copying that instance's status back. Each cycle writes the
/// caller's Activate, axis ID and 4-byte value into the nested block, together with a fixed profile
/// ID and function set ID. It then runs the nested block and copies Ready, Error and DiagCode out.
/// The nested instance is the only state kept between cycles, and __coldstart resets it along with
/// this block's own fields.
/// </summary>
public class SF_oS_MOTION_VendorOUT_4Byte
{
    // Declaration section

    [__FieldAttribute(FieldType.VarInput)]
    public bool Activate; // IN


    [__FieldAttribute(FieldType.VarInput)]
    public short S_AxisID; // IN


    [__FieldAttribute(FieldType.VarInput)]
    public byte S_Instance_ID; // IN


    [__FieldAttribute(FieldType.VarInput)]
    public int S_VendorOUT_4Byte; // IN


    [__FieldAttribute(FieldType.VarOutput)]
    public bool Ready; // OUT


    [__FieldAttribute(FieldType.VarOutput)]
    public bool Error; // OUT


    [__FieldAttribute(FieldType.VarOutput)]
    public ushort DiagCode; // OUT


    [__FieldAttribute(FieldType.None)]
    public int FirstCall;


    /// <summary>
    /// This nested instance keeps its own state from one cycle to the next, so it is reset only
    /// through __coldstart and not rebuilt on each call.
    /// </summary>
    [__FieldAttribute(FieldType.VarInst, 500, 197)]
    public SF_oS_PROFILE_OUT_4Byte SF_oS_PROFILE_OUT_4Byte_1; // SF_oS_PROFILE_OUT_4Byte


    [__FieldAttribute(FieldType.Const)]
    public static bool __CONST_BOOL_0;

    [__FieldAttribute(FieldType.Const)]
    public static int __CONST_DINT_0;

    [__FieldAttribute(FieldType.Const)]
    public static byte __CONST_SAFEBYTE_0;

    [__FieldAttribute(FieldType.Const, 1)]
    public static byte __CONST_SAFEBYTE_1;

    [__FieldAttribute(FieldType.Const, 21)]
    public static byte __CONST_SAFEBYTE_21;

    [__FieldAttribute(FieldType.Const)]
    public static int __CONST_SAFEDINT_0;

    [__FieldAttribute(FieldType.Const, -1)]
    public static short __CONST_SAFEINT_MINUS1;

    [__FieldAttribute(FieldType.Const)]
    public static ushort __CONST_WORD_0;

    //- Implementation section -----------------------------------

    /// <summary>
    /// Reset of all local non-retain variables to their initial values
    /// to realize behaviour of a cold-start
    /// </summary>
    public void __coldstart()
    {
        Activate = __CONST_BOOL_0;
        DiagCode = __CONST_WORD_0;
        Error = __CONST_BOOL_0;
        FirstCall = __CONST_DINT_0;
        Ready = __CONST_BOOL_0;
        // S_AxisID resets to the constant declared as -1, while the other fields reset to their
        // zero or false constants.
        S_AxisID = __CONST_SAFEINT_MINUS1;
        S_Instance_ID = __CONST_SAFEBYTE_0;
        S_VendorOUT_4Byte = __CONST_SAFEDINT_0;

        // The nested block is cold-started as well, so no state from earlier cycles survives a
        // cold start.
        SF_oS_PROFILE_OUT_4Byte_1.__coldstart();
    }

    public void __SF_oS_MOTION_VendorOUT_4Byte()
    {
        SF_oS_PROFILE_OUT_4Byte_1.Activate = Activate;
        SF_oS_PROFILE_OUT_4Byte_1.S_ProfileID = __CONST_SAFEBYTE_1;
        // The caller's S_AxisID becomes the nested block's instance ID. The profile ID and
        // function set ID always come from the constants declared as 1 and 21.
        SF_oS_PROFILE_OUT_4Byte_1.S_InstanceID = S_AxisID;
        SF_oS_PROFILE_OUT_4Byte_1.S_FunctionSetID = __CONST_SAFEBYTE_21;
        SF_oS_PROFILE_OUT_4Byte_1.S_VendorOUT_4Byte = S_VendorOUT_4Byte;
        SF_oS_PROFILE_OUT_4Byte_1.__SF_oS_PROFILE_OUT_4Byte();
        // The outputs are read only after the nested call, so they show this cycle's result.
        Ready = SF_oS_PROFILE_OUT_4Byte_1.Ready;
        Error = SF_oS_PROFILE_OUT_4Byte_1.Error;
        DiagCode = SF_oS_PROFILE_OUT_4Byte_1.DiagCode;
    }
}
