/*
 * A stored address together with its signature templates.
 */
namespace TordaFen.DataAccess.Models
{
    public class Email
    {
        public int ID { get; set; }

        public string EmailAddress { get; set; }

        public List<Template> Templates { get; set; } = new List<Template>();
    }
}
