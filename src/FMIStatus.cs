namespace FMI.Interfaces
{
    /// <summary>
    /// Status codes from an FMI simulation.
    /// </summary>
    public enum FMIStatus : uint
    {
        /// <summary>
        /// Everything proceeded according to plan.
        /// </summary>
        Ok,

        /// <summary>
        /// The members have no explicit numbers, so Ok is 0 and each later member is one higher;
        /// inserting or reordering members changes the stored numbers.
        /// </summary>
        Warning,

        /// This indicates to the simulator that
        /// the FMU did not perform the requested operation,
        /// but no error has occurred,
        /// and the simulation can continue.
        Discard,

        /// An error occurred;
        /// further simulation may or may not be successful.
        Error,

        /// An error occurred;
        /// any further simulation is guaranteed to fail.
        Fatal
    }
}
