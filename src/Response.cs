namespace FMI.Interfaces
{
    /// <summary>
    /// Response from an FMI call.
    /// </summary>
    /// <typeparam name="T">Underlying return type.</typeparam>
    public sealed class Response<T>
    {
        /// <summary>
        /// Status and value are paired so a caller can check the status before trusting the value.
        /// </summary>
        public Response(FMIStatus status,
                        T value)
        {
            // Both properties are get-only, so a response cannot change after it is built.
            Status = status;
            Value = value;
        }

        public FMIStatus Status { get; }

        public T Value { get; }
    }
}
