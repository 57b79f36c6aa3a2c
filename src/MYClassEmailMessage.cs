/*
 * Holds one email entry: id, read-unread marker, address, subject and date-time, all kept as
 * strings.
 */
namespace obviZa
{
    public class MYClassEmailMessage
        {
        public string Email_Id { get; set; }
        public string Email_ReadUnread { get; set; }
        public string Email_Address { get; set; }
        public string Email_Subject { get; set; }
        public string Email_DateTime { get; set; }

        }
}
