namespace TordaFen.DataAccess.Models
{
    /// <summary>
    /// One row each time Synchronize runs.
    /// </summary>
    public class SyncLog
    {
        public int ID { get; set; }

        public DateTime SyncDateTime { get; set; }
    }
}
