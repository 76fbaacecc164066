using MixERP.Net.VCards;
using System.Collections.Generic;
using System.Linq;

namespace VCFToolBox
{
    /// <summary>
    /// Compares cards on the selected fields only: first name, last name, phone number and email.
    /// </summary>
    public class VCardEqualityComparer : IEqualityComparer<VCard>
    {
        private readonly bool _firstname;
        private readonly bool _lastname;
        private readonly bool _mobilenumber;
        private readonly bool _email;

        public VCardEqualityComparer(bool firstname, bool lastname, bool mobilenumber, bool email)
        {
            _firstname = firstname;
            _lastname = lastname;
            _mobilenumber = mobilenumber;
            _email = email;
        }

        public bool Equals(VCard x, VCard y)
        {
            return Fields(x).SequenceEqual(Fields(y));
        }

        public int GetHashCode(VCard card)
        {
            int hash = 17;
            foreach (string field in Fields(card))
                hash = hash * 31 + field.GetHashCode();
            return hash;
        }

        /// <summary>
        /// The selected fields of a card, a missing one as an empty string.
        /// </summary>
        private IEnumerable<string> Fields(VCard card)
        {
            if (_firstname)
                yield return card.FirstName ?? "";
            if (_lastname)
                yield return card.LastName ?? "";
            if (_mobilenumber)
                yield return VCardUtility.GetPhone(card);
            if (_email)
                yield return VCardUtility.GetEmail(card);
        }
    }
}
