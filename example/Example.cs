#:project ../src/Program.csproj
// Does the runtime's part: load, cold start, then a cycle per axis-and-value pair.
var block = (SF_oS_MOTION_VendorOUT_4Byte)Runtime.Load(typeof(SF_oS_MOTION_VendorOUT_4Byte));
block.__coldstart();
for (int i = 0; i + 1 < args.Length; i += 2)
{
    block.Activate = true;
    block.S_AxisID = short.Parse(args[i]);
    block.S_VendorOUT_4Byte = int.Parse(args[i + 1]);
    block.__SF_oS_MOTION_VendorOUT_4Byte();
    Console.WriteLine($"axis {block.S_AxisID}: Ready {block.Ready}, Error {block.Error}, DiagCode 16#{block.DiagCode:X4}");
}
foreach (var (key, value) in Runtime.VendorOUT_4Byte)
    Console.WriteLine($"sent {key}: {value}");
