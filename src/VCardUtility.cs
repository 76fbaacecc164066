using MixERP.Net.VCards;
using System.Linq;

namespace VCFToolBox
{
    /// <summary>
    /// Gives the text of the card fields shown in the list.
    /// </summary>
    public static class VCardUtility
    {
        /// <summary>
        /// The card's first email address, or an empty string.
        /// </summary>
        public static string GetEmail(VCard card)
        {
            return card.Emails?.FirstOrDefault()?.EmailAddress ?? "";
        }

        /// <summary>
        /// The card's first telephone number, or an empty string.
        /// </summary>
        public static string GetPhone(VCard card)
        {
            return card.Telephones?.FirstOrDefault()?.Number ?? "";
        }

        /// <summary>
        /// The card's URL as text, or an empty string.
        /// </summary>
        public static string GetWebsite(VCard card)
        {
            return card.Url?.ToString() ?? "";
        }
    }
}
