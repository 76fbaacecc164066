using System;
using System.IO;
using System.Reflection;
using Xunit;

// VcfConverter holds its cards in static state, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VCFToolBox.Tests
{
    /// <summary>
    /// Writes vCard files into a temporary folder and reads private members of the form.
    /// </summary>
    public static class Cards
    {
        public static string Folder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static string Card(string first, string last, string tel, string email, string url = null)
        {
            return "BEGIN:VCARD\r\nVERSION:3.0\r\nFN:" + first + " " + last + "\r\nN:" + last + ";" + first + ";;;\r\n"
                + "TEL;TYPE=CELL:" + tel + "\r\nEMAIL:" + email + "\r\n" + (url == null ? "" : "URL:" + url + "\r\n") + "END:VCARD\r\n";
        }

        public static string Write(string folder, string name, params string[] cards)
        {
            string file = Path.Combine(folder, name);
            File.WriteAllText(file, string.Concat(cards));
            return file;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }
    }
}
