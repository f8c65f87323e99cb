/*
 * Plain data holder with three public string properties and no behaviour.
 */
namespace TordaFen.DTOs
{
    public class APIResponseDTO
    {
        public string name { get; set; }
        public string token { get; set; }
        public string html { get; set; }
    }
}
