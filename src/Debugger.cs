/*
 * Static console debug logging, switched on by two flags that are both off by default; each
 * message is framed with asterisk banners.
 */
using System;

namespace BradeDor
{
    class Debugger
    {
        /// <summary>
        /// Gates printv and printvv only; print checks isDebug separately, so turning on verbose
        /// output does not turn on print.
        /// </summary>
        public static bool isDebugVerbose = false;
        public static bool isDebug = false;

        public static void print(string msg)
        {
            if (!isDebug) return;
            Console.WriteLine("***** " + msg + " *****");
        }

        public static void printv(string msg)
        {
            if (!isDebugVerbose) return;
            Console.WriteLine("***** " + msg + " *****");
        }

        public static void printvv(string msg)
        {
            if (!isDebugVerbose) return;
            Console.WriteLine("***** " + msg + " *****");
        }
    }
}
