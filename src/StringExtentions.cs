using System.IO;
using System.Linq;

namespace VCFToolBox
{
    /// <summary>
    /// Extension methods for the String class
    /// </summary>
    public static class StringExtentions {
        /// <summary>
        /// Removes all invalid path characters from a string
        /// https://stackoverflow.com/questions/347210/how-do-i-sanitize-user-input-filenames-in-net/347217#347217
        /// </summary>
        /// <param name="filename">The name of a file used for a filename (may be a path, but doesn't account for special filename (.,..) handling) </param>
        /// <returns>A new string representing the input string without invalid characters</returns>
        public static string RemoveInvalidChars(this string filename)
        {
            // Splitting on every invalid character and then concatenating drops those characters.
            // For example, "a:b?c" becomes "abc", and an input made only of invalid characters
            // becomes an empty string.
            return string.Concat(filename.Split(Path.GetInvalidFileNameChars()));
        }
        /// <summary>
        /// Replaces all invalid path characters from a string
        /// https://stackoverflow.com/questions/347210/how-do-i-sanitize-user-input-filenames-in-net/347217#347217
        /// </summary>
        /// <param name="filename">The name of a file used for a filename (may be a path, but doesn't account for special filename (.,..) handling) </param>
        /// <param name="replacement">The string to replace the invalid path characters with</param>
        /// <returns>A new string representing the input string with all invalid characters replaced</returns>
        public static string ReplaceInvalidChars(this string filename, string replacement)
        {
            // Each invalid character is replaced by the replacement string, so with "_", "a:b"
            // becomes "a_b". Adjacent invalid characters each get their own replacement, so "a::b"
            // becomes "a__b".
            return string.Join(replacement, filename.Split(Path.GetInvalidFileNameChars()));
        }
    }
}
