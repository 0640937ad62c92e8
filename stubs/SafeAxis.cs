// Stand-in for the safe drive axes: each holds the control and status bytes that a profile block
// exchanges with it, and is found by its profile ID and instance ID.
using System.Collections.Generic;

public class SafeAxis
{
    static readonly Dictionary<(byte, short), SafeAxis> Axes = new();

    public readonly byte[] Control = new byte[256];
    public readonly byte[] Status = new byte[256];

    public static SafeAxis Connect(byte profileId, short instanceId) => Axes[(profileId, instanceId)] = new SafeAxis();

    public static SafeAxis Find(byte profileId, short instanceId) => Axes.GetValueOrDefault((profileId, instanceId));
}
