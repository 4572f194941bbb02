// Stand-in for the UnbiasedTime plugin: the device clock, with an offset the example and tests may set.
using System;

public class UnbiasedTime
{
    public static UnbiasedTime Instance { get; } = new UnbiasedTime();

    // Added to DateTime.Now, to move the clock.
    public TimeSpan offset;

    public DateTime Now() => DateTime.Now + offset;
}
