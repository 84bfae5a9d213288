using System;
using ManagedMathLibrary;

namespace CSUseLibrary
{
    ///<summary>
    /// Simple application to use our wrapper library: addition only.
    ///</summary>
    class AdditionDemo
    {
        ///<summary>
        /// Simple console class to call our library.
        ///</summary>
        [STAThread]
        static void Main(string[] args)
        {            
            // Set up our arithmetic object.
            Arithmetic calc = new Arithmetic();

            //Play around with it.
            Console.Write("4.1 + 5.9 is ");
            // The literals are C# doubles, so this calls the library's Add with double arguments;
            // the printed text follows whatever type Add returns.
            Console.WriteLine(calc.Add(4.1, 5.9));

            // Hold the console.
            Console.ReadLine();
        }
    }
}
