/*
 * Feeds a SF_oS_MOTION_Basic block from standard input, one cycle per line. The block is loaded,
 * bound to an axis at profile 1 and the instance ID given as the first argument, and cold-started.
 * Then each line's name=value pairs are applied, the cycle runs, and the outputs print with axis
 * control byte 0.
 */
using System;
using System.Linq;
using System.Reflection;

SF_oS_MOTION_Basic block = Runtime.Load<SF_oS_MOTION_Basic>();
SafeAxis axis = SafeAxis.Connect(1, short.Parse(args[0]));
block.__coldstart();
FieldInfo[] fields = typeof(SF_oS_MOTION_Basic).GetFields();
string line;
while ((line = Console.ReadLine()) != null)
{
    foreach (string[] pair in line.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split('=')))
    {
        // Status is not a block field: its value goes straight into the axis's status byte 1.
        if (pair[0] == "Status")
            axis.Status[1] = byte.Parse(pair[1]);
        else
        {
            FieldInfo field = typeof(SF_oS_MOTION_Basic).GetField(pair[0]);
            field.SetValue(block, Convert.ChangeType(pair[1], field.FieldType));
        }
    }
    block.__SF_oS_MOTION_Basic();
    Console.WriteLine(string.Join(" ", fields
        .Where(f => f.GetCustomAttribute<__FieldAttribute>().Type == FieldType.Output)
        .Select(f => f.Name + "=" + f.GetValue(block))) + " Control=" + axis.Control[0]);
}
