using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

//The ConfigurationManager Class is for managing Application Configuration.
//When you first create an instance of the ConfigurationManager class,
//it checks for an edition marker file next to the executable to load configurations.
//You can access the loaded configuration by calling the getValue(Key) method.

namespace Polaris
{
    public class ConfigurationManager
    {
        private Hashtable myConfiguration;
        
        public ConfigurationManager()
        {
            myConfiguration = new Hashtable();

            string exePath = System.Windows.Forms.Application.StartupPath + "\\";
            if (System.IO.File.Exists(exePath + "PROGRAM_SELTATO"))
            {
                setValue("URL_SERVER_ROOT", "http://www.seltato.example");
                setValue("URL_PROGRAM_STARTUP", "http://www.seltato.example/login/?program=1");
                setValue("URL_PROGRAM_PRINT", "http://www.seltato.example/print/print.html");
                setValue("URL_PROGRAM_DOWNLOAD", "http://www.seltato.example/download");
                setValue("PROGRAM_NAME", "SeltaTo");
                setValue("PROGRAM_IMAGE", "seltato.exe" );
            }
            else if (System.IO.File.Exists(exePath + "PROGRAM_FENVEZA"))
            {
                setValue("URL_SERVER_ROOT", "http://www.fenveza.example");
                setValue("URL_PROGRAM_STARTUP", "http://www.fenveza.example/login/?program=1");
                setValue("URL_PROGRAM_PRINT", "http://www.fenveza.example/print/print.html");
                setValue("URL_PROGRAM_DOWNLOAD", "http://www.fenveza.example/download");
                setValue("PROGRAM_NAME", "FenveZa");
                setValue("PROGRAM_IMAGE", "FenveZa.exe");
            }
        }

        public void setValue(String Key, String Value)
        {
            Key = Key.Trim().ToUpper();
            if (myConfiguration.ContainsKey(Key)) myConfiguration.Remove(Key);
            myConfiguration.Add(Key, Value.Trim());
        }

        public String getValue(String Key)
        {
            if (myConfiguration == null) return "";
        	
            Key = Key.Trim().ToUpper();
            if (myConfiguration.ContainsKey(Key))
                return (string)myConfiguration[Key];
            else
                return "";
        }

        public bool isTrue(String key)
        {
        	String value = getValue(key);
        	value = value.ToUpper();
        	if( value == "Y" || value == "YES" || value == "T" || value == "TRUE" ) {
        		return true;
        	}
        	return false;
        }

        public String toXML()
        {
            IDictionaryEnumerator enumerate = myConfiguration.GetEnumerator();

            string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n" +
"<document>\r\n";

            while (enumerate.MoveNext())
            {
                xml += "<" + enumerate.Key + ">";
                xml += enumerate.Value;
                xml += "</" + enumerate.Key + ">\r\n";
            }
            xml += "</document>\r\n";
            return xml;
        }

        public String toString()
        {
            IDictionaryEnumerator enumerate = myConfiguration.GetEnumerator();

            string Text = "*** CONFIGURATION ***\r\n";

            while (enumerate.MoveNext())
            {
                Text += enumerate.Key + "=";
                Text += enumerate.Value;
                Text += "\r\n";
            }
            Text += "*** CONFIGURATION ***";
            return Text;
        }
      }
}
