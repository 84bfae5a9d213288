/*
 * Reference wrapper holding a DateTime, the type the custom marshaler casts to.
 */
using System;
using System.Runtime.CompilerServices;

internal class __boxed_System_DateTime
{
    public DateTime value_;
}
