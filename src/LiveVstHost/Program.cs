using System;

namespace LiveVstHost
{
    /// <summary>
    /// Start of LiveVstHost.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Creates the globals and sets their defaults.
        /// </summary>
        [STAThread]
        static void Main()
        {
            CGlobals globals = new CGlobals();
            globals.InitMyGlobals();
        }
    }
}
