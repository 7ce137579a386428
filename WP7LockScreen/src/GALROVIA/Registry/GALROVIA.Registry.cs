namespace GALROVIA.Registry
{
    using System;
    using Microsoft.Win32;
    using System.Collections;

	public class IO
	{
		/// <summary>
		/// Registry Roots
		/// </summary>
		public enum RegistryRoots
		{
			HKLM,
			HKCU,
			HKCR,
			HKU    // HKEY_USERS
		}

		public static object GetRegValue(string key , string name)
		{
			object value = null;

			try
			{
				// With null as the default, a missing name or a missing key both return null.
				value = Microsoft.Win32.Registry.GetValue(key , name , null);
			}
			catch(Exception e)
			{
				value = null;
				// Any failure is rethrown as a plain Exception that wraps the original one.
				throw new Exception(e.Message, e);
			}

			return value;
		}
		/// <summary>
		/// Sets the value of a name/value pair in the registry key. Opens the registry key if it exists, otherwise, a new key is created.
		/// </summary>
		/// <param name="key">String - Must be a fully qualified key. ie HKEY_LOCAL_MACHINE\Software\...</param>
		/// <param name="name">String - Name for the value to set.</param>
		/// <param name="value">String - Value for the name.</param>
		public static void SetRegValue(string key , string name , string value)
		{
			try
			{
				Microsoft.Win32.Registry.SetValue(key , name , value );
			}
			catch(Exception e)
			{
				throw new Exception(e.Message , e);
			}
		}
		/// <summary>
		/// Sets the value of a name/value pair in the registry key. Opens the registry key if it exists, otherwise, a new key is created.
		/// </summary>
		/// <param name="key">String - Must be a fully qualified key. ie HKEY_LOCAL_MACHINE\Software\...</param>
		/// <param name="name">String - Name for the value to set.</param>
		/// <param name="value">Object - Value for the name.</param>
		public static void SetRegValue(string key , string name , string value , RegistryValueKind valueKind)
		{
			try
			{
				Microsoft.Win32.Registry.SetValue(key , name , value , valueKind );
			}
			catch(Exception e)
			{
				throw new Exception(e.Message , e);
			}
		}
		/// <summary>
		/// Open a registry key and return the key if it exists, otherwise return null.
		/// </summary>
		/// <param name="KeyRoot">Key Roots</param>
		/// <param name="subkey">String - Name of the subkey to open. Must not end with '\'</param>
		/// <returns></returns>
		public static RegistryKey OpenKey(RegistryRoots KeyRoot , string subkey)
		{
			RegistryKey r = GetRoot(KeyRoot);

			try
			{
				// The key is opened writable. A missing subkey gives null.
				r = r.OpenSubKey(subkey , true);

			}
			catch(Exception)
			{
				// Any failure to open is reported as null rather than thrown.
				r = null;
			}

			return r;
		}
		/// <summary>
		/// Check to see if a name exists in the registry.
		/// </summary>
		/// <param name="key">String - Must be a fully qualified key. ie HKEY_LOCAL_MACHINE\Software\...</param>
		/// <param name="name">String - Name of the Value to check.</param>
		/// <returns>true or false</returns>
		public static bool IsNameExists(string key , string name)
		{
			bool exists = false;

			object value = null;

			// A value that is present but null cannot be told apart from a missing one, and both
			// give false.
			value = Microsoft.Win32.Registry.GetValue(key , name , null);

			if(value == null)
			{
				exists = false;
			}
			else
			{
				exists = true;
			}

			return exists;
		}
		/// <summary>
		/// Check to see if a key exists.
		/// </summary>
		/// <param name="KeyRoot">Key Roots</param>
		/// <param name="subkey">String - Name of the subkey to check. ie checkthis</param>
		/// <returns>true or false</returns>
		public static bool IsKeyExists(RegistryRoots KeyRoot , string subkey)
		{
			bool exists = false;
			
			// Opened read-only, so a key that exists without write access still counts.
			RegistryKey r = GetRoot(KeyRoot).OpenSubKey(subkey);

			if(r != null)
			{
				exists = true;
				r.Close();
			}
			else
			{
				exists = false;
			}

			return exists;
		}

		public static bool IsKeyExists(string key)
		{
			bool exists = false;

			// The root part before the first backslash picks the root, and the rest is opened
			// under it. A key with no backslash makes IndexOf return -1, and Substring then throws.
			string rootName = key.Substring(0 , key.IndexOf("\\" , 0 ));

			RegistryKey r = GetRoot(rootName);

			if(r != null)
			{
				r = r.OpenSubKey(key.Substring(rootName.Length + 1));
			}

			if(r != null)
			{
				exists = true;
				r.Close();
			}
			else
			{
				exists = false;
			}

			return exists;
		}

		/// <summary>
		/// Get the requested Key Root.
		/// </summary>
		/// <param name="KeyRoot">Key Roots</param>
		/// <returns>RegistryKey</returns>
		private static RegistryKey GetRoot(string key)
		{
			RegistryKey KeyRoot = null;

			// The comparison ignores case. Any unknown root name returns null.
			if(key.ToUpper() == "HKEY_CLASSES_ROOT")
			{
				KeyRoot = Microsoft.Win32.Registry.ClassesRoot;
			}
			else if(key.ToUpper() == "HKEY_LOCAL_MACHINE")
			{
				KeyRoot = Microsoft.Win32.Registry.LocalMachine;
			}
			else if(key.ToUpper() == "HKEY_CURRENT_USER")
			{
				KeyRoot = Microsoft.Win32.Registry.CurrentUser;
			}
			else if(key.ToUpper() == "HKEY_USERS")
			{
				KeyRoot = Microsoft.Win32.Registry.Users;
			}

			return KeyRoot;
		}

		/// <summary>
		/// Get the requested Key Root.
		/// </summary>
		/// <param name="KeyRoot">Key Roots</param>
		/// <returns>RegistryKey</returns>
		private static RegistryKey GetRoot(RegistryRoots rr)
		{
			RegistryKey KeyRoot = null;

			// An enum value not matched below returns null, and callers that dereference the
			// result would then throw.
			if(rr == RegistryRoots.HKCR)
			{
				KeyRoot = Microsoft.Win32.Registry.ClassesRoot;
			}
			else if(rr == RegistryRoots.HKLM)
			{
				KeyRoot = Microsoft.Win32.Registry.LocalMachine;
			}
			else if(rr == RegistryRoots.HKCU)
			{
				KeyRoot = Microsoft.Win32.Registry.CurrentUser;
			}
			else if(rr == RegistryRoots.HKU)
			{
				KeyRoot = Microsoft.Win32.Registry.Users;
			}

			return KeyRoot;
		}

		/// <summary>
		/// Create a new subkey under an existing key and return it. Throws if the existing key is not found.
		/// </summary>
		/// <param name="KeyRoot">Key Roots</param>
		/// <param name="sub_key">String - Name of the existing key. Must not end with '\'</param>
		/// <param name="new_key">String - Name of the subkey to create.</param>
		/// <returns></returns>
		public static RegistryKey CreateKey(RegistryRoots KeyRoot , string sub_key , string new_key)
		{
			RegistryKey r = GetRoot(KeyRoot);

			// Opened writable so that CreateSubKey can add under it.
			r = r.OpenSubKey(sub_key , true);

			if(r != null)
			{
				// CreateSubKey opens the subkey if it already exists, otherwise it creates it.
				RegistryKey parent = r;
				r = parent.CreateSubKey(new_key);
				parent.Close();
			}
			else
			{
				throw new Exception("Key \"" + sub_key + "\" does not exists");
			}

			return r;
		}
		/// <summary>
		/// Delete a Value from the Registry
		/// </summary>
		/// <param name="KeyRoot">Key Roots</param>
		/// <param name="sub_key">String - Name of the subkey to delete from. Must not end with '\'</param>
		/// <param name="name">String - Name of the Value to delete</param>
		public static void DeleteValue(RegistryRoots KeyRoot , string sub_key , string name)
		{
			RegistryKey r = GetRoot(KeyRoot);

			r = r.OpenSubKey(sub_key , true);

			if(r != null)
			{
				try
				{
					// Passing false means a missing value is ignored instead of throwing.
					r.DeleteValue(name , false);
					r.Close();
				}
				catch(Exception e)
				{
					throw new Exception(e.Message , e);
				}

			}
			else
			{
				throw new Exception("Key \"" + sub_key + "\" does not exists");
			}
		}

		/// <summary>
		/// Gets all sub key names within a key.
		/// </summary>
		/// <param name="KeyRoot">Key Roots</param>
		/// <param name="key">String - Name of the key to search. Must not end with '\'</param>
		/// <returns>Array of strings</returns>
		public static ArrayList GetSubKeys(RegistryRoots KeyRoot , string key)
		{
			ArrayList sbk = new ArrayList();

			try
			{
				RegistryKey r = GetRoot(KeyRoot);
				// Opened read-only. A missing key leaves r null, and the call below then fails and
				// is wrapped by the general catch.
				r = r.OpenSubKey(key);

				string k,sk;

				string[] rsk = r.GetSubKeyNames();
				r.Close();

				for(int i=0; i<rsk.Length; i++)
				{
					k = rsk[i];
					// Joined with a backslash, so "Software" and "Foo" become
					// "Software\Foo". The results stay relative to the root.
					sk = key + "\\" + k;
					sbk.Add(sk);
				}
			}
			catch(ArgumentNullException)
			{
				throw new Exception("Key \"" + key + "\" does not exists");
			}
			catch(Exception e)
			{
				throw new Exception("An error occured while opening key \"" + key + "\"." , e);
			}
			return sbk;
		}
	}
}
