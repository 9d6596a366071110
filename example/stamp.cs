/*
 * Parses a UTC time from the first argument, converts it with Kst, and prints the stamp next to
 * its round trip back to UTC.
 */
#:project ../src
using System.Globalization;
using PcTimer.Core;

var utc = DateTime.Parse(args[0], CultureInfo.InvariantCulture,
    DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
var stamp = Kst.From(utc);
Console.WriteLine($"{stamp} -> {Kst.ToUtc(stamp.Day, stamp.Minute):u}");
