// Stand-in for the vCard library (MixERP.Net.VCards): reads FN, N, TEL, EMAIL and URL of each card in a file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace MixERP.Net.VCards
{
    public static class Deserializer
    {
        public static IEnumerable<VCard> Deserialize(string path)
        {
            // Read eagerly, so a file that cannot be read throws here and not while the caller enumerates.
            string text = Regex.Replace(File.ReadAllText(path), "\r?\n[ \t]", "");
            List<VCard> cards = new List<VCard>();
            VCard card = null;
            foreach (string line in text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                int colon = ValueStart(line);
                if (colon < 0)
                    continue;
                string name = line.Substring(0, colon).Split(';')[0];
                name = name.Substring(name.LastIndexOf('.') + 1).Trim().ToUpperInvariant();
                string value = line.Substring(colon + 1);
                if (name == "BEGIN" && value.Trim().ToUpperInvariant() == "VCARD")
                    card = new VCard();
                else if (card == null)
                    continue;
                else if (name == "END")
                {
                    cards.Add(card);
                    card = null;
                }
                else if (name == "FN")
                    card.FormattedName = Unescape(value);
                else if (name == "N")
                {
                    List<string> parts = SplitComponents(value);
                    card.LastName = parts[0];
                    card.FirstName = parts.Count > 1 ? parts[1] : "";
                }
                else if (name == "TEL")
                    card.Telephones.Add(new Telephone { Number = Unescape(value) });
                else if (name == "EMAIL")
                    card.Emails.Add(new Email { EmailAddress = Unescape(value) });
                else if (name == "URL" && Uri.TryCreate(Unescape(value), UriKind.RelativeOrAbsolute, out Uri url))
                    card.Url = url;
            }
            return cards;
        }

        // The first ':' outside a quoted parameter value ends the property name and its parameters.
        private static int ValueStart(string line)
        {
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                if (line[i] == '"')
                    quoted = !quoted;
                else if (line[i] == ':' && !quoted)
                    return i;
            }
            return -1;
        }

        private static List<string> SplitComponents(string value)
        {
            List<string> parts = new List<string>();
            int start = 0;
            for (int i = 0; i <= value.Length; i++)
            {
                if (i == value.Length || value[i] == ';')
                {
                    parts.Add(Unescape(value.Substring(start, i - start)));
                    start = i + 1;
                }
                else if (value[i] == '\\')
                    i++;
            }
            return parts;
        }

        private static string Unescape(string value)
        {
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < value.Length; i++)
            {
                if (value[i] == '\\' && i + 1 < value.Length)
                {
                    i++;
                    result.Append(value[i] == 'n' || value[i] == 'N' ? '\n' : value[i]);
                }
                else
                    result.Append(value[i]);
            }
            return result.ToString().Trim();
        }
    }
}
