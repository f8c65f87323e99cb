/*
 * Wraps a typed payload with a success flag and error details; no logic of its own.
 */
namespace TordaFen.DTOs
{
    public class ApiResponseResult<T>
    {
        public T Data { get; set; }
        public Responses.ErrorResponse ErrorResponse { get; set; }
        public bool IsSuccess { get; set; }
        public string ErrorMessage { get; set; }
    }

}
