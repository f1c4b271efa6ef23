namespace winforms_swapzone.Dtos.Base
{
    /// <summary>
    /// Envelope of every backend answer: its own status, a message and the data
    /// </summary>
    public class ApiResponse<T>
    {
        public int Status { get; set; }
        public string Message { get; set; }
        public T Data { get; set; }
    }
}
