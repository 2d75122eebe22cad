/// <summary>
/// Forwards a 4-byte vendor output value into Runtime.VendorOUT_4Byte, keyed by profile, instance
/// and function-set ID. After __coldstart zeroes all fields, each call of __SF_oS_PROFILE_OUT_4Byte
/// derives Ready, Error and DiagCode from Activate and the instance ID, and writes the value only
/// when ready without error.
/// </summary>
public class SF_oS_PROFILE_OUT_4Byte
{
    // Declaration section

    [__FieldAttribute(FieldType.VarInput)]
    public bool Activate; // IN


    [__FieldAttribute(FieldType.VarInput)]
    public byte S_ProfileID; // IN


    [__FieldAttribute(FieldType.VarInput)]
    public short S_InstanceID; // IN


    [__FieldAttribute(FieldType.VarInput)]
    public byte S_FunctionSetID; // IN


    [__FieldAttribute(FieldType.VarInput)]
    public int S_VendorOUT_4Byte; // IN


    [__FieldAttribute(FieldType.VarOutput)]
    public bool Ready; // OUT


    [__FieldAttribute(FieldType.VarOutput)]
    public bool Error; // OUT


    [__FieldAttribute(FieldType.VarOutput)]
    public ushort DiagCode; // OUT


    /// <summary>
    /// Constants are static and set by Runtime.Load from the attribute's first value, or zero when
    /// it has none.
    /// </summary>
    [__FieldAttribute(FieldType.Const)]
    public static bool __CONST_BOOL_0;

    [__FieldAttribute(FieldType.Const)]
    public static byte __CONST_SAFEBYTE_0;

    [__FieldAttribute(FieldType.Const)]
    public static short __CONST_SAFEINT_0;

    [__FieldAttribute(FieldType.Const)]
    public static int __CONST_SAFEDINT_0;

    [__FieldAttribute(FieldType.Const)]
    public static ushort __CONST_WORD_0;

    [__FieldAttribute(FieldType.Const, 32768)]
    public static ushort __CONST_WORD_32768;

    [__FieldAttribute(FieldType.Const, 49153)]
    public static ushort __CONST_WORD_49153;

    //- Implementation section -----------------------------------

    public void __coldstart()
    {
        Activate = __CONST_BOOL_0;
        DiagCode = __CONST_WORD_0;
        Error = __CONST_BOOL_0;
        Ready = __CONST_BOOL_0;
        S_FunctionSetID = __CONST_SAFEBYTE_0;
        S_InstanceID = __CONST_SAFEINT_0;
        S_ProfileID = __CONST_SAFEBYTE_0;
        S_VendorOUT_4Byte = __CONST_SAFEDINT_0;
    }

    public void __SF_oS_PROFILE_OUT_4Byte()
    {
        Ready = Activate;
        // A negative instance ID is an error only while active; with Activate false, Error stays
        // false whatever the ID.
        Error = Activate && S_InstanceID < __CONST_SAFEINT_0;
        // Example: active with instance -1 gives 49153 (0xC001), active with instance 3 gives
        // 32768 (0x8000), inactive gives 0.
        DiagCode = !Activate ? __CONST_WORD_0 : Error ? __CONST_WORD_49153 : __CONST_WORD_32768;
        if (Ready && !Error)
            Runtime.VendorOUT_4Byte[(S_ProfileID, S_InstanceID, S_FunctionSetID)] = S_VendorOUT_4Byte;
    }
}
