/*
 * Asks the Utilities service for Factor and Weekend through two proxy classes,
 * localhost.UtilitiesClass and Utilities.UtilitiesClass, and prints each answer. Each Begin call
 * is handed straight to its End call, which waits for the reply, so the eight calls run one after
 * another.
 */
using System;

/// <summary>
/// Example: asks the Utilities service through both client libraries, 001's and 003's, with the
/// Begin and End calls.
/// </summary>
class UtilitiesClient
{
    static void Main()
    {
        // Two days apart: 12 December 2026 falls on a Saturday and 14 December on a Monday, so
        // Weekend is asked about one weekend day and one weekday.
        DateTime saturday = new DateTime(2026, 12, 12), monday = new DateTime(2026, 12, 14);

        localhost.UtilitiesClass first = new localhost.UtilitiesClass();
        // 4 divides 12 and 5 does not (12 % 5 is 2), so the two Factor calls cover both answers.
        Console.WriteLine("localhost Factor(12, 4): " + first.EndFactor(first.BeginFactor(12, 4, null, null)));
        Console.WriteLine("localhost Factor(12, 5): " + first.EndFactor(first.BeginFactor(12, 5, null, null)));
        Console.WriteLine("localhost Weekend(Saturday): " + first.EndWeekend(first.BeginWeekend(saturday, null, null)));
        Console.WriteLine("localhost Weekend(Monday): " + first.EndWeekend(first.BeginWeekend(monday, null, null)));

        // The same four calls through the second proxy class, printed with its own label.
        Utilities.UtilitiesClass second = new Utilities.UtilitiesClass();
        Console.WriteLine("Utilities Factor(12, 4): " + second.EndFactor(second.BeginFactor(12, 4, null, null)));
        Console.WriteLine("Utilities Factor(12, 5): " + second.EndFactor(second.BeginFactor(12, 5, null, null)));
        Console.WriteLine("Utilities Weekend(Saturday): " + second.EndWeekend(second.BeginWeekend(saturday, null, null)));
        Console.WriteLine("Utilities Weekend(Monday): " + second.EndWeekend(second.BeginWeekend(monday, null, null)));
    }
}
