// Stand-in for the vCard library (MixERP.Net.VCards): a plain card holding what VCFToolBox reads.
using System;
using System.Collections.Generic;

namespace MixERP.Net.VCards
{
    public class VCard
    {
        public string FormattedName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public List<Telephone> Telephones { get; set; } = new List<Telephone>();
        public List<Email> Emails { get; set; } = new List<Email>();
        public Uri Url { get; set; }
    }

    public class Telephone
    {
        public string Number { get; set; }
    }

    public class Email
    {
        public string EmailAddress { get; set; }
    }
}
