namespace Example {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using ApplicationConfiguration;
    using GALROVIA.Registry;

    static class Program {
        static void Main(string[] args) {
            // Example.exe.config, beside this program.
            Configuration config = new Configuration();
            foreach (KeyValuePair<string, string> setting in config.AppSettings)
                Console.WriteLine("setting {0} = {1}", setting.Key, setting.Value);

            string word = args.Length > 0 ? args[0] : "Lock";
            appres.Resource letters = new appres.Resource();
            foreach (char c in word) {
                Bitmap picture = letters.GetBitmapByChars(c.ToString());
                Console.WriteLine("picture for '{0}': {1}x{2}", c, picture.Width, picture.Height);
            }

            string key = config.AppSettings["RegistryKey"];
            string fullKey = "HKEY_CURRENT_USER\\" + key;
            string name = config.AppSettings["ValueName"];
            IO.SetRegValue(fullKey, name, DateTime.Now.ToString());
            Console.WriteLine("set {0}\\{1}, read back: {2}", fullKey, name, IO.GetRegValue(fullKey, name));
            IO.CreateKey(IO.RegistryRoots.HKCU, key, "sub1");
            foreach (string subKey in IO.GetSubKeys(IO.RegistryRoots.HKCU, key))
                Console.WriteLine("subkey: " + subKey);
            IO.DeleteValue(IO.RegistryRoots.HKCU, key, name);
            Console.WriteLine("value {0} deleted, gone: {1}", name, !IO.IsNameExists(fullKey, name));
        }
    }
}
