/*
 * Holds an integer ID, an Email string and template names; the list starts empty.
 */
namespace TordaFen.ViewModels
{
    public class EmailVM
    {
        public int EmailID { get; set; }

        public string Email { get; set; }

        public List<string> Templates { get; set; } = new List<string>();
    }
}
