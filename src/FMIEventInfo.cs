/*
 * Holds an immutable record of the event flags and next event time that an FMI model reports, as
 * returned by Initialize and EventUpdate. Each property returns its readonly field unchanged, so
 * an instance cannot change after creation.
 */
namespace FMI.Interfaces
{
    /// <summary>
    /// Information relating to an event in an FMI simulation.
    /// </summary>
    public sealed class FMIEventInfo
    {
        private readonly bool iterationConverged;

        private readonly bool stateValueReferencesChanged;

        private readonly bool stateValuesChanged;

        private readonly bool terminateSimulation;

        private readonly bool upcomingTimeEvent;

        private readonly double nextEventTime;

        /// <summary>
        /// Each argument is stored in the field of the same name. Five of the six parameters are
        /// bools, so swapping two positional arguments still compiles but silently mislabels the
        /// flags.
        /// </summary>
        public FMIEventInfo(bool iterationConverged,
                            bool stateValueReferencesChanged,
                            bool stateValuesChanged,
                            bool terminateSimulation,
                            bool upcomingTimeEvent,
                            double nextEventTime)
        {
            this.iterationConverged = iterationConverged;
            this.stateValueReferencesChanged = stateValueReferencesChanged;
            this.stateValuesChanged = stateValuesChanged;
            this.terminateSimulation = terminateSimulation;
            this.upcomingTimeEvent = upcomingTimeEvent;
            this.nextEventTime = nextEventTime;
        }

        public bool IterationConverged => this.iterationConverged;

        public bool StateValueReferencesChanged => this.stateValueReferencesChanged;

        public bool StateValuesChanged => this.stateValuesChanged;

        public bool TerminateSimulation => this.terminateSimulation;

        public bool UpcomingTimeEvent => this.upcomingTimeEvent;

        public double NextEventTime => this.nextEventTime;
    }
}
