using System;
using Bevel;
using KnobControl;

namespace Example
{
    /// <summary>
    /// Shows the types that the Bevel and KnobControl libraries offer a control.
    /// </summary>
    public class Example
    {
        public BevelStyle style;
        public BevelType type;

        /// <summary>
        /// Prints both fields' defaults, then raises a ValueChanged handler.
        /// </summary>
        static void Main()
        {
            Example example = new Example();
            Console.WriteLine("BevelStyle: " + example.style);
            Console.WriteLine("BevelType: " + example.type);

            ValueChangedEventHandler valueChanged = sender => Console.WriteLine("ValueChanged from: " + sender);
            valueChanged("knob 1");
        }
    }
}
