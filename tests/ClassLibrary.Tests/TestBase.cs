using System;
using System.IO;
using VELLAVO.Class;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ClassLibrary.Tests
{
    /// <summary>Each test starts in the built-in language and may switch to a language file of its own.</summary>
    public abstract class TestBase : IDisposable
    {
        /// <summary>
        /// Makes the ini file the current language and rebuilds the string table so it reads that
        /// file.
        /// </summary>
        protected static void UseLanguage(string ini)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, ini);
            Pub.CurrentlyLanguage = path;
            Pub.systemstringdefine1 = new SystemStringDefines();
        }

        /// <summary>
        /// The language settings are static, so each test restores the built-in language; parallel
        /// runs are disabled for the same reason.
        /// </summary>
        public void Dispose()
        {
            Pub.CurrentlyLanguage = "";
            Pub.CurrentlyLanguageId = 0;
            Pub.systemstringdefine1 = new SystemStringDefines();
        }
    }
}
