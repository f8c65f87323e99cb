/*
 * Plain data holder for an integer status plus code and message strings.
 */
namespace TordaFen.Responses
{
    public class ErrorResponse
    {
        public int status { get; set; }
        public string code { get; set; }
        public string message { get; set; }
    }
}
