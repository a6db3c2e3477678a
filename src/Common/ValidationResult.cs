namespace Telbebex.Accounting.Core.Common
{
    /// <summary>
    /// One notification message from the rules engine or an exception, with its severity.
    /// </summary>
    public class ValidationResult
    {
        public string Message { get; set; }

        public ErrorLevel ErrorLevel { get; set; }
    }
}
