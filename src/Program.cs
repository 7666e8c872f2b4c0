/*
 * Solves the frog crossing once and prints the returned move list.
 */
using System;

class Program
{
    static void Main(string[] args)
    {
        FrogOverRiver frogOverRiver = new FrogOverRiver();

        string frogJumpOrder = frogOverRiver.GetFrogJumpOrder();

        Console.WriteLine(frogJumpOrder);

        #region Debug

        // Pauses only while a debugger is attached.
        if (System.Diagnostics.Debugger.IsAttached) { Console.ReadKey(true); }

        #endregion
    }
}
