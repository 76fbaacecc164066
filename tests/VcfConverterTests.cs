using System.Collections.Generic;
using System.IO;
using System.Linq;
using MixERP.Net.VCards;
using Xunit;

namespace VCFToolBox.Tests
{
    public class VcfConverterTests
    {
        public VcfConverterTests()
        {
            VcfConverter.RemoveAll();
        }

        [Fact]
        public void AddFilesReadsCardsAndReturnsBrokenFiles()
        {
            string folder = Cards.Folder();
            string good = Cards.Write(folder, "good.vcf",
                "BEGIN:VCARD\nVERSION:2.1\nFN:Ann\n  Lee\nN:Lee;Ann\nitem1.TEL;CELL:+1 555\nEMAIL;TYPE=\"home,pref\":ann@example.com\nURL:docs/ann\nEND:VCARD\n",
                Cards.Card("Bob", "O\\;Ray", "2", "bob@example.com"));
            Directory.CreateDirectory(Path.Combine(folder, "broken.vcf"));
            List<string> failed = VcfConverter.AddFiles(new[] { good, Path.Combine(folder, "broken.vcf"), Cards.Write(folder, "empty.vcf") });

            Assert.StartsWith(Path.Combine(folder, "broken.vcf") + ": ", Assert.Single(failed));
            Assert.Equal(2, VcfConverter.VCards.Count);
            VCard ann = VcfConverter.VCards[0];
            Assert.Equal(new[] { "Ann Lee", "Ann", "Lee", "+1 555", "ann@example.com", "docs/ann" },
                new[] { ann.FormattedName, ann.FirstName, ann.LastName, VCardUtility.GetPhone(ann), VCardUtility.GetEmail(ann), VCardUtility.GetWebsite(ann) });
            Assert.Equal("O;Ray", VcfConverter.VCards[1].LastName);
        }

        [Fact]
        public void AddFolderTakesSubdirectoriesOnlyWhenAsked()
        {
            string folder = Cards.Folder();
            Cards.Write(folder, "top.vcf", Cards.Card("Ann", "Lee", "1", "a@x"));
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            Cards.Write(Path.Combine(folder, "sub"), "sub.vcf", Cards.Card("Bob", "Ray", "2", "b@x"));

            VcfConverter.AddFolder(folder, false);
            Assert.Single(VcfConverter.VCards);
            VcfConverter.RemoveAll();
            VcfConverter.AddFolder(folder, true);
            Assert.Equal(2, VcfConverter.VCards.Count);
        }

        [Fact]
        public void MergeWritesAtMostFiveCardsWithUrlHosts()
        {
            string folder = Cards.Folder();
            VcfConverter.AddFiles(new[] { Cards.Write(folder, "six.vcf", Enumerable.Range(1, 6)
                .Select(i => Cards.Card("N" + i, "L", i.ToString(), i + "@x", i == 1 ? "https://example.com/a" : "rel/" + i)).ToArray()) });
            VcfConverter.RemoveDuplicates(true, true, true, true, true);
            string merged = Path.Combine(folder, "merged.vcf");
            VcfConverter.MergeVCF(merged);

            VcfConverter.RemoveAll();
            VcfConverter.AddFiles(new[] { merged });
            Assert.Equal(new[] { "N1", "N2", "N3", "N4", "N5" }, VcfConverter.VCards.Select(c => c.FirstName));
            Assert.Equal(new[] { "example.com", "rel/2" }, VcfConverter.VCards.Take(2).Select(VCardUtility.GetWebsite));
        }

        [Fact]
        public void SplitWritesOneNumberedFilePerCard()
        {
            string folder = Cards.Folder();
            VcfConverter.AddFiles(new[] { Cards.Write(folder, "two.vcf", Cards.Card("Ann", "Lee", "1", "a@x", "https://example.com/"), Cards.Card("Bob", "O\\,Ray", "2", "b@x")) });
            VcfConverter.RemoveDuplicates(false, false, false, false, false);
            string output = Directory.CreateDirectory(Path.Combine(folder, "out")).FullName;
            VcfConverter.SplitVCF(output);

            Assert.Equal(new[] { "1.vcf", "2.vcf" }, Directory.GetFiles(output).Select(Path.GetFileName).OrderBy(n => n));
            VcfConverter.RemoveAll();
            VcfConverter.AddFiles(new[] { Path.Combine(output, "1.vcf"), Path.Combine(output, "2.vcf") });
            Assert.Equal(new[] { "Ann Lee|Ann|Lee|1|a@x|example.com", "Bob O,Ray|Bob|O,Ray|2|b@x|" }, VcfConverter.VCards.Select(c =>
                string.Join("|", c.FormattedName, c.FirstName, c.LastName, VCardUtility.GetPhone(c), VCardUtility.GetEmail(c), VCardUtility.GetWebsite(c))));
        }

        [Fact]
        public void RemoveDuplicatesKeepsOneOfCardsAlikeInAllFields()
        {
            Load(Cards.Card("Ann", "Lee", "1", "a@x"), Cards.Card("Ann", "Lee", "1", "a@x"), Cards.Card("Bob", "Ray", "2", "b@x"));
            VcfConverter.RemoveDuplicates(true, true, true, true, true);
            Assert.Equal(new[] { VcfConverter.VCards[0], VcfConverter.VCards[2] }, VcfConverter.DistinctVCards);
            VcfConverter.RemoveDuplicates(false, true, true, true, true);
            Assert.Equal(3, VcfConverter.DistinctVCards.Count);
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        public void RemoveDuplicatesComparesOnlySelectedFields(int field)
        {
            string[] other = { "Ann", "Lee", "1", "a@x" };
            other[field] = "other";
            Load(Cards.Card("Ann", "Lee", "1", "a@x"), Cards.Card(other[0], other[1], other[2], other[3]));
            bool[] flags = { true, true, true, true };
            VcfConverter.RemoveDuplicates(true, flags[0], flags[1], flags[2], flags[3]);
            Assert.Equal(2, VcfConverter.DistinctVCards.Count);
            flags[field] = false;
            VcfConverter.RemoveDuplicates(true, flags[0], flags[1], flags[2], flags[3]);
            Assert.Single(VcfConverter.DistinctVCards);
        }

        private static void Load(params string[] cards)
        {
            VcfConverter.AddFiles(new[] { Cards.Write(Cards.Folder(), "cards.vcf", cards) });
        }
    }
}
