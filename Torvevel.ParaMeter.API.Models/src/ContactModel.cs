/*
 * Describes a contact and the company it belongs to; the two classes point at each other, because
 * a contact holds its company and a company holds its primary contact.
 */
using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.API.Models
{
    public class ContactModel
    {
        public string Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        /// <summary>
        /// The null-forgiving default only silences nullable warnings; Company is still null until
        /// a caller assigns it.
        /// </summary>
        public Company Company { get; set; } = null!;
    }
    public class Company
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }

        public string City { get; set; }
        public string Region { get; set; }
        public string Country { get; set; }

        public string PhoneNumber { get; set; }
        public string Website { get; set; }

        public ContactModel PrimaryContact { get; set; }
    }
}
