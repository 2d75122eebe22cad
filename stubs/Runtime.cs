// Stand-in for the safety controller's runtime, which creates and fills the blocks,
// and for its safe drives, which keep the last vendor output they were sent.
using System.Reflection;

public enum FieldType { None, VarInput, VarOutput, VarInst, Const }

public class __FieldAttribute(FieldType type, params int[] values) : Attribute
{
    public readonly FieldType Type = type;
    public readonly int[] Values = values;
}

public static class Runtime
{
    public static readonly Dictionary<(byte, short, byte), int> VendorOUT_4Byte = new();

    public static object Load(Type block)
    {
        object instance = Activator.CreateInstance(block);
        foreach (FieldInfo field in block.GetFields())
        {
            __FieldAttribute mark = field.GetCustomAttribute<__FieldAttribute>();
            if (mark?.Type == FieldType.Const)
                field.SetValue(instance, Convert.ChangeType(mark.Values.FirstOrDefault(), field.FieldType));
            else if (mark?.Type == FieldType.VarInst)
                field.SetValue(instance, Load(field.FieldType));
        }
        return instance;
    }
}
