/*
 * Sets up a document-printing object whose constructor runs startup preparation and instance
 * initialization, then ensures a print directory exists beneath the application's startup folder.
 * Two helpers replace null or empty text with a fixed resource string, and small static wrappers
 * route framework calls through object-typed parameters.
 */
using System;
using System.Windows.Forms;

namespace App.Check.Print
{
    public partial class DocPrint
    {
        string printDirectory;
        public DocPrint(){
            Initialize();
            InitializeInstance(this);
            // JoinStrings concatenates directly without inserting a separator, so any path
            // separator must come from the resolved resource string.
            printDirectory = (string)JoinStrings(GetStartupPath(), GetResourceString(124048));
            if(!DirectoryExists(printDirectory))
                CreateDirectory(printDirectory);
        }
        /// <summary>
        /// Only null or empty input gets the fallback; whitespace-only text is returned unchanged.
        /// </summary>
        protected string CheckString(string s)
        {
            if (IsEmptyString(s))
                return (string)GetResourceString(30074);
            return s;
        }
        /// <summary>
        /// The emptiness test runs before trimming, so "   " trims to an empty string rather than
        /// getting the fallback.
        /// </summary>
        protected string StrTrim(string s)
        {
            if (IsEmptyString(s))
                return (string)GetResourceString(30074);
            return (string)TrimString(s);
        }
        public string docName;
        public string dicName;
        public string docID;
        internal static void Initialize() { Startup.Startup2.Prepare(); }
        internal static object GetStartupPath() { return Application.StartupPath; }
        internal static object GetResourceString(int a) { return Resources3.StringTable.Resolve(a); }
        /// <summary>
        /// Both arguments are cast to string, so a non-string argument throws InvalidCastException.
        /// </summary>
        internal static object JoinStrings(object a, object b) { return ((string)a + (string)b); }
        internal static bool DirectoryExists(object a) { return System.IO.Directory.Exists((string)a); }
        internal static object CreateDirectory(object a) { return System.IO.Directory.CreateDirectory((string)a); }
        internal static bool AlwaysTrue() { return true; }
        internal static bool AlwaysFalse() { return false; }
        internal static bool IsEmptyString(object a) { return string.IsNullOrEmpty((string)a); }
        internal static object TrimString(object a) { return ((string)a).Trim(); }
    }
}
