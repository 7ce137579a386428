using System;
using System.IO;
using ApplicationConfiguration;
using GALROVIA.Registry;
using Xunit;

public class LibraryTests
{
    [Theory]
    [InlineData("a", 16)]
    [InlineData("A", 16)]
    [InlineData("●", 16)]
    [InlineData("", 1)]
    [InlineData("ab", 1)]
    [InlineData(".", 1)]
    public void GetBitmapByCharsGivesTheLetterPictureOrTheFallback(string character, int width)
    {
        Assert.Equal(width, new appres.Resource().GetBitmapByChars(character).Width);
    }

    [Fact]
    public void ConfigurationReadsTheFileBesideTheCallingAssembly()
    {
        // The caller is Tests.dll, so the file read is Tests.exe.config beside it.
        string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tests.exe.config");
        try
        {
            File.WriteAllText(file, "<configuration><appSettings><add key=\"Owner\" value=\"me\" /><add key=\"Key\" value=\"Software\\X\" /></appSettings></configuration>");
            Configuration config = new Configuration();
            Assert.Equal(2, config.AppSettings.Count);
            Assert.Equal("me", config.AppSettings["Owner"]);
            Assert.Equal("Software\\X", config.AppSettings["Key"]);

            File.WriteAllText(file, "<configuration><appSettings><add key=\"Owner\" value=\"me\" /><add key=\"Owner\" value=\"you\" /></appSettings></configuration>");
            Assert.Throws<ArgumentException>(() => new Configuration());

            // The add elements of other sections are not settings.
            File.WriteAllText(file, "<configuration><connectionStrings><add name=\"Db\" connectionString=\"x\" /></connectionStrings><appSettings><add key=\"Owner\" value=\"me\" /></appSettings></configuration>");
            Assert.Equal("me", new Configuration().AppSettings["Owner"]);
        }
        finally
        {
            File.Delete(file);
        }
    }

    [Fact]
    public void RegistryRoundTripsAValueAndListsSubkeys()
    {
        string key = "Software\\WP7LockScreenTests";
        try
        {
            IO.SetRegValue("HKEY_CURRENT_USER\\" + key, "Name", "Value");
            Assert.Equal("Value", IO.GetRegValue("HKEY_CURRENT_USER\\" + key, "Name"));
            IO.CreateKey(IO.RegistryRoots.HKCU, key, "sub1");
            Assert.Equal(new object[] { key + "\\sub1" }, IO.GetSubKeys(IO.RegistryRoots.HKCU, key).ToArray());

            Assert.True(IO.IsKeyExists("HKEY_CURRENT_USER\\" + key + "\\sub1"));
            Assert.False(IO.IsKeyExists("HKEY_CURRENT_USER\\" + key + "\\missing"));
            Assert.Throws<Exception>(() => IO.CreateKey(IO.RegistryRoots.HKCU, key + "\\missing", "sub"));
            Assert.Throws<Exception>(() => IO.GetSubKeys(IO.RegistryRoots.HKCU, key + "\\missing"));
        }
        finally
        {
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(key, false);
        }
    }
}
