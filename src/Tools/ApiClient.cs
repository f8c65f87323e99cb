/*
 * The client sends a GET request for an address's templates and returns a result instead of
 * throwing. On a success status, the JSON body becomes the template list. Otherwise the server's
 * error JSON supplies the message.
 */
using System.Net.Http;
using System.Text.Json;
using TordaFen.Config;
using TordaFen.DTOs;
using TordaFen.Responses;

namespace TordaFen.Tools
{
    /// <summary>
    /// The signature server's client; it never throws, a failure is told by the result.
    /// </summary>
    public static class ApiClient
    {
        /// <summary>
        /// One client is reused for every call.
        /// </summary>
        private static readonly HttpClient client = new HttpClient();

        public static async Task<ApiResponseResult<List<APIResponseDTO>>> GetTemplates(string emailAddress)
        {
            var result = new ApiResponseResult<List<APIResponseDTO>>();
            try
            {
                HttpResponseMessage response = await client.GetAsync(AppSettings.ApiBaseUrl + "api/templates?email=" + Uri.EscapeDataString(emailAddress));
                string json = await response.Content.ReadAsStringAsync();

                if (response.IsSuccessStatusCode)
                {
                    result.Data = JsonSerializer.Deserialize<List<APIResponseDTO>>(json);
                    result.IsSuccess = true;
                }
                else
                {
                    result.ErrorResponse = JsonSerializer.Deserialize<ErrorResponse>(json);
                    // The shown message is the error body's message field.
                    result.ErrorMessage = result.ErrorResponse.message;
                }
            }
            catch (Exception ex)
            {
                // No answer, or one that is not the server's JSON.
                result.ErrorMessage = ex.Message;
            }
            // IsSuccess stays false on every path except the success branch.
            return result;
        }
    }
}
