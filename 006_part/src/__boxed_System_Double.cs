/*
 * Reference wrapper holding a double, used to store Add's result.
 */
using System.Runtime.CompilerServices;

internal class __boxed_System_Double
{
    public double value_;
}
