using MixERP.Net.VCards;
using MixERP.Net.VCards.Serializer;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace VCFToolBox
{
    /// <summary>
    /// Provides methods for managing and merging VCard (VCF) files.
    /// </summary>
    public static class VcfConverter
    {
        /// <summary>
        /// Private list that holds the parsed VCard (VCF) objects.
        /// </summary>
        private static readonly List<VCard> s_VCards;

        /// <summary>
        /// Private list that stores distinct VCard objects after processing.
        /// </summary>
        private static List<VCard> s_DistinctVCards;

        /// <summary>
        /// Read-only property to access the list of VCard objects.
        /// </summary>
        public static IReadOnlyList<VCard> VCards
        {
            get { return s_VCards; }
        }

        /// <summary>
        /// Read-only property to access the list of distinct VCard objects.
        /// </summary>
        public static IReadOnlyList<VCard> DistinctVCards
        {
            get { return s_DistinctVCards; }
        }

        /// <summary>
        /// Static constructor that initializes the list of VCard objects.
        /// Ensures that the list is initialized only once when the class is first accessed.
        /// </summary>
        static VcfConverter()
        {
            s_VCards = new List<VCard>();
        }

        /// <summary>
        /// Adds multiple VCF files to the collection of VCard objects.
        /// Each file is deserialized, and its content is added to the s_VCards list.
        /// A file that cannot be deserialized is skipped and returned with its error.
        /// </summary>
        /// <param name="files">Array of file paths to the VCF files.</param>
        /// <returns>The files that could not be read, each with its error.</returns>
        public static List<string> AddFiles(string[] files)
        {
            List<string> failed = new List<string>();
            for (int I = 0; I < files.Length; I++)
            {
                IEnumerable<VCard> vcards = null;
                try
                {
                    // A file that fails to parse is skipped and loading continues with the next
                    // path, so one bad file never stops a batch.
                    vcards = Deserializer.Deserialize(files[I]);
                }
                catch (Exception ex)
                {
                    failed.Add(files[I] + ": " + ex.Message);
                }
                // When a file fails, vcards stays null and nothing is added for that file.
                if (vcards != null)
                    foreach (var item in vcards)
                    {
                        s_VCards.Add(item);
                    }
            }
            return failed;
        }
        /// <summary>
        /// Searches a folder for all VCF files and adds them to the s_VCards list.
        /// The user can specify whether to include subdirectories in the search.
        /// </summary>
        /// <param name="folder">Path to the folder containing VCF files.</param>
        /// <param name="subdirs">Whether to include files in subdirectories.</param>
        /// <returns>The files that could not be read, each with its error.</returns>
        public static List<string> AddFolder(string folder, bool subdirs)
        {
            // Directory.GetFiles throws if the folder does not exist, and that exception is not
            // caught here.
            return AddFiles(Directory.GetFiles(folder, "*.vcf", subdirs ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly));
        }

        /// <summary>
        /// Removes a specific VCard from the s_VCards list by its index.
        /// </summary>
        /// <param name="index">The index of the VCard to be removed.</param>
        public static void Remove(int index)
        {
            // The index follows load order, which is the same order the VCards property exposes.
            s_VCards.RemoveAt(index);
        }

        /// <summary>
        /// Removes all VCard objects from the s_VCards list.
        /// </summary>
        public static void RemoveAll()
        {
            s_VCards.Clear();
        }

        /// <summary>
        /// Removes duplicate VCard objects based on various criteria (e.g., first name, last name, phone number, or email).
        /// If 'removeduplicates' is true, duplicates are removed based on the specified fields.
        /// Otherwise, the original list is retained.
        /// </summary>
        /// <param name="removeduplicates">Indicates if duplicates should be removed.</param>
        /// <param name="firstname">Whether to compare first name during deduplication.</param>
        /// <param name="lastname">Whether to compare last name during deduplication.</param>
        /// <param name="mobilenumber">Whether to compare mobile number during deduplication.</param>
        /// <param name="email">Whether to compare email during deduplication.</param>
        public static void RemoveDuplicates(bool removeduplicates, bool firstname, bool lastname, bool mobilenumber, bool email)
        {
            if (removeduplicates)
            {
                VCardEqualityComparer comparer = new VCardEqualityComparer(firstname, lastname, mobilenumber, email);
                // Distinct keeps the first card of each group of duplicates and preserves the
                // order in which the cards were loaded.
                s_DistinctVCards = s_VCards.Distinct(comparer).ToList();
            }
            else
                s_DistinctVCards = s_VCards;
        }

        /// <summary>
        /// Merges the distinct VCards into a single file and writes it to the specified path.
        /// URL properties are cleaned up to avoid issues with special characters like colons.
        /// </summary>
        /// <param name="file">The file path to save the merged VCF file.</param>
        public static void MergeVCF(string file)
        {
            // MergeVCF and SplitVCF read s_DistinctVCards, which stays null until RemoveDuplicates
            // has run, so that method must be called first.
            string output = VCardCollectionSerializer.Serialize(s_DistinctVCards.Take(Math.Min(5, s_DistinctVCards.Count)));
            for (int I = 0; I < s_DistinctVCards.Count; I++)
            {
                // Relative URIs have no host, and reading Host on one throws, so only absolute
                // URLs are rewritten.
                if (s_DistinctVCards[I].Url != null && s_DistinctVCards[I].Url.IsAbsoluteUri)
                {
                    output = output.Replace(s_DistinctVCards[I].Url.ToString().Replace(":", "\\:"), s_DistinctVCards[I].Url.Host);
                }
            }
            File.WriteAllText(file, output);
        }

        /// <summary>
        /// Splits each VCard into individual files and writes them to the specified directory.
        /// Each VCard is saved as a separate file, with its URL property cleaned up.
        /// </summary>
        /// <param name="dir">The directory path to save the individual VCF files.</param>
        public static void SplitVCF(string dir)
        {
            for (int I = 0; I < Math.Min(s_DistinctVCards.Count, 5); I++)
            {
                // Files are numbered from 1 in list order and overwrite any existing file with the
                // same name in dir.
                string file = dir + "\\" + (I + 1) + ".vcf";
                string output = VCardSerializer.Serialize(s_DistinctVCards[I]);
                if (s_DistinctVCards[I].Url != null && s_DistinctVCards[I].Url.IsAbsoluteUri)
                {
                    // This uses the same URL rewrite as MergeVCF, but it is applied only to this
                    // one card's output.
                    output = output.Replace(s_DistinctVCards[I].Url.ToString().Replace(":", "\\:"), s_DistinctVCards[I].Url.Host);
                }
                File.WriteAllText(file, output);
            }
        }

    }
}
