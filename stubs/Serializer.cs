// Stand-in for the vCard library (MixERP.Net.VCards.Serializer): writes cards as vCard 3.0 text.
using System.Collections.Generic;
using System.Text;

namespace MixERP.Net.VCards.Serializer
{
    public static class VCardSerializer
    {
        public static string Serialize(VCard card)
        {
            StringBuilder text = new StringBuilder("BEGIN:VCARD\r\nVERSION:3.0\r\n");
            if (card.FormattedName != null)
                text.Append("FN:" + Escape(card.FormattedName) + "\r\n");
            if (card.FirstName != null || card.LastName != null)
                text.Append("N:" + Escape(card.LastName) + ";" + Escape(card.FirstName) + ";;;\r\n");
            foreach (Telephone telephone in card.Telephones)
                text.Append("TEL:" + Escape(telephone.Number) + "\r\n");
            foreach (Email email in card.Emails)
                text.Append("EMAIL:" + Escape(email.EmailAddress) + "\r\n");
            if (card.Url != null)
                text.Append("URL:" + Escape(card.Url.ToString()) + "\r\n");
            return text.Append("END:VCARD\r\n").ToString();
        }

        private static string Escape(string value)
        {
            return (value ?? "").Replace("\\", "\\\\").Replace(",", "\\,").Replace(";", "\\;").Replace(":", "\\:").Replace("\n", "\\n");
        }
    }

    public static class VCardCollectionSerializer
    {
        public static string Serialize(IEnumerable<VCard> cards)
        {
            StringBuilder text = new StringBuilder();
            foreach (VCard card in cards)
                text.Append(VCardSerializer.Serialize(card));
            return text.ToString();
        }
    }
}
