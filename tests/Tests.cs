using System;
using System.IO;
using System.Windows.Forms;

//Tests of ConfigurationManager: their own executable, since the class looks for its marker next to it.

namespace Polaris
{
    class Tests
    {
        static int passed, failed;

        static void check(String name, bool ok)
        {
            if (ok) passed++;
            else { failed++; Console.WriteLine("FAILED: " + name); }
        }

        //Creates a ConfigurationManager with the given marker files next to the executable, then deletes them.
        static ConfigurationManager load(params String[] markers)
        {
            foreach (String marker in markers) File.WriteAllText(Path.Combine(Application.StartupPath, marker), "");
            ConfigurationManager config = new ConfigurationManager();
            foreach (String marker in markers) File.Delete(Path.Combine(Application.StartupPath, marker));
            return config;
        }

        static int Main()
        {
            ConfigurationManager config = load("PROGRAM_SELTATO");
            check("J1 SeltaTo edition", config.getValue("PROGRAM_NAME") == "SeltaTo" && config.getValue("URL_SERVER_ROOT") == "http://www.seltato.example");
            check("J1 no marker sets nothing", load().toString() == "*** CONFIGURATION ***\r\n*** CONFIGURATION ***");

            config = load("PROGRAM_FENVEZA");
            check("J1 FenveZa edition", config.getValue("PROGRAM_NAME") == "FenveZa" && config.getValue("PROGRAM_IMAGE") == "FenveZa.exe");
            check("J2 key trimmed and upper-cased", config.getValue(" program_name ") == "FenveZa");
            check("J2 key not set", config.getValue("NOT_SET") == "");
            config.setValue("PROGRAM_NAME", " Other ");
            check("J2 setValue replaces and trims", config.getValue("PROGRAM_NAME") == "Other");
            config.setValue(" Debug ", " yes ");
            check("J2 setValue key read under another case", config.getValue("debug") == "yes" && config.isTrue("DEBUG") && config.toXML().Contains("<DEBUG>yes</DEBUG>"));

            foreach (String word in new String[] { "y", "Yes", "T", "true" })
            {
                config.setValue("FLAG", word);
                check("J3 isTrue " + word, config.isTrue("FLAG"));
            }
            config.setValue("FLAG", "no");
            check("J3 isTrue refuses", !config.isTrue("FLAG") && !config.isTrue("NOT_SET"));

            config = load();
            config.setValue("KEY", "value");
            check("J4 toXML", config.toXML() == "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<document>\r\n<KEY>value</KEY>\r\n</document>\r\n");
            check("J5 toString", config.toString() == "*** CONFIGURATION ***\r\nKEY=value\r\n*** CONFIGURATION ***");

            Console.WriteLine(passed + " passed, " + failed + " failed");
            return failed > 0 ? 1 : 0;
        }
    }
}
