namespace TordaFen.DataAccess.Models
{
    /// <summary>
    /// One signature template of an address, as the signature server sent it.
    /// </summary>
    public class Template
    {
        public int ID { get; set; }

        public string TemplateName { get; set; }

        public string Html { get; set; }
    }
}
