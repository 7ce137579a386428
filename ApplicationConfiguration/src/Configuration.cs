using System;
using System.IO;
using System.Diagnostics;
using System.Xml;
using System.Reflection;
using System.Collections.Generic;
 
namespace ApplicationConfiguration
{
    public class Configuration
    {
 
        private XmlDocument xmldoc;
 
        public Dictionary<string, string> AppSettings
        {
            get { return _appSettings; }
        }
 
        private string _applicationname = String.Empty;
        private string _appconfigfile = String.Empty;
        private Dictionary<string, string> _appSettings = new Dictionary<string, string>();
 
        public Configuration()
        {
            // GetCallingAssembly is the assembly whose code called this constructor, so the file
            // is looked up beside that assembly, not beside this library.
            // CodeBase is a file:// URI; LocalPath turns it into the plain path.
            string codebase = new Uri(Assembly.GetCallingAssembly().GetName().CodeBase).LocalPath;
            FileInfo applicationInfo = new FileInfo(codebase);
 
            // For a CodeBase ending "App.exe" this gives "App", so the file read is
            // "App.exe.config" even when the caller is a DLL.
            _applicationname = Path.GetFileNameWithoutExtension(codebase);
            _appconfigfile = Path.Combine(
                applicationInfo.DirectoryName,
                _applicationname + ".exe.config"
            );
 
            //Read settings from config file
            Read();
        }
 
        private void Read()
        {
            // Loads the App.config
 
            xmldoc = new XmlDocument();
            xmldoc.Load(_appconfigfile);
 
            //Reads the file.
            XmlNodeList nodelist = xmldoc.SelectNodes("//appSettings/add");
            if (nodelist != null)
            {
                foreach (XmlNode data in nodelist)
                {
                    // Only the "add" elements under appSettings are read; one lacking key or value
                    // throws here.
                    string key = data.Attributes["key"].Value;
                    string value = data.Attributes["value"].Value;
 
                    // Add throws on a repeated key, so a duplicate key stops construction.
                    _appSettings.Add(key, value);
 
                    //For tesing..
                    System.Diagnostics.Debug.WriteLine(key + ", " + value);
                }
            }
        }
    }
}
