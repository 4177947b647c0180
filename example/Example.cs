using System;

//Prints the configuration of the edition whose marker file lies next to this executable.

namespace Polaris
{
    class Example
    {
        static void Main()
        {
            Console.WriteLine(new ConfigurationManager().toString());
        }
    }
}
