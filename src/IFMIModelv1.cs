using System.Collections.Generic;

namespace FMI.Interfaces
{
    /// <summary>
    /// Interface definition for FMUs
    /// </summary>
    public interface IFMIModelv1 : System.IDisposable
    {
        FMIStatus SetDebugLogging(bool loggingOn);

        /// Set a new time instant and re-evaluate all
        /// discrete variables using the appropriate options
        /// and utilities. In FMI the equations changed within
        /// this function are evaluated immediately. Hence the
        /// model will be ready for integration step once this
        /// function call returns.
        FMIStatus SetTime(double time);

        /// <summary>
        /// The array holds the full continuous state vector, in the same order as
        /// GetContinuousStates returns it.
        /// </summary>
        FMIStatus SetContinuousStates(double[] states);

        /// Is called by the environment to inform that an
        /// integrator step was completed.
        /// Returns true if the model wants to stop simulation.
        Response<bool> CompletedIntegratorStep();

        /// <summary>
        /// Each value is set on the variable at the same index in valueReferences; the same pairing
        /// holds for the other Set methods.
        /// </summary>
        FMIStatus SetReal(uint[] valueReferences,
                          double[] values);

        FMIStatus SetInteger(uint[] valueReferences,
                             int[] values);

        FMIStatus SetBoolean(uint[] valueReferences,
                             bool[] values);

        FMIStatus SetString(uint[] valueReferences,
                            string[] values);

        /// On exit after some initialization all variables,
        /// especially all algebraic variables have a consistent
        /// value according to the start values and the initialization
        /// equations.
        ///
        /// It is called as the last step of initialization,
        /// after all variables have
        /// been set to the correct initial values
        /// (via all variants of the set* functions,
        /// see section 3.2.5 of the specification).
        ///
        /// All continuous-time inputs must be set before calling
        /// this function.
        ///
        /// On exit from this function all outputs are computed
        /// which are initial unknowns.
        Response<FMIEventInfo> Initialize(bool toleranceControlled,
                                          double relativeTolerance);

        /// <summary>
        /// Derivatives are returned in the same order as the continuous states.
        /// </summary>
        Response<IEnumerable<double>> GetDerivatives();

        Response<IEnumerable<double>> GetEventIndicators();

        /// <summary>
        /// The single-value getters take one reference; the array getters return values in the
        /// order of the references given.
        /// </summary>
        Response<double> GetReal(uint valueReference);

        Response<int> GetInteger(uint valueReference);

        Response<bool> GetBoolean(uint valueReference);

        Response<string> GetString(uint valueReference);

        Response<IEnumerable<double>> GetReals(uint[] valueReferences);

        Response<IEnumerable<int>> GetIntegers(uint[] valueReferences);

        Response<IEnumerable<bool>> GetBooleans(uint[] valueReferences);

        Response<IEnumerable<string>> GetStrings(uint[] valueReferences);

        /// Updates the discrete-time step of the FMU.
        /// Called by the simulation engine continuously
        /// to maintain synchronization and integrity
        /// among the FMs.
        Response<FMIEventInfo> EventUpdate(bool intermediateResults);

        /// <summary>
        /// Read these after initialization or an event update so they match the current time set by
        /// SetTime.
        /// </summary>
        Response<IEnumerable<double>> GetContinuousStates();

        Response<IEnumerable<double>> GetNominalContinuousStates();

        /// <summary>
        /// Recheck these references when an event reports StateValueReferencesChanged, since the
        /// state vector can then map to different variables.
        /// </summary>
        Response<IEnumerable<uint>> GetStateValueReferences();

        /// <summary>
        /// Call once when the simulation ends; Dispose is a separate step.
        /// </summary>
        FMIStatus Terminate();
    }
}
