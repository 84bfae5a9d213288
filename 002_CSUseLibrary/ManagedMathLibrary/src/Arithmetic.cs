using System;

namespace ManagedMathLibrary
{
    ///<summary>
    /// Our wrapper library: addition only.
    ///</summary>
    public class Arithmetic
    {
        public double Add(double num1, double num2)
        {
            return num1 + num2;
        }
    }
}
