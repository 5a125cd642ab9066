using System;
using System.Collections.Generic;
using System.Linq;
using FMI.Interfaces;

namespace FMI.Stubs
{
    /// <summary>
    /// Stand-in for a version 1 FMU (a compiled model), which can't be had here: it keeps real
    /// values in memory for the members that LegacyFMIWrapper calls; every other member throws
    /// NotSupportedException.
    /// </summary>
    public sealed class MemoryModel : IFMIModelv1
    {
        private readonly Dictionary<uint, double> reals = new Dictionary<uint, double>();

        /// <summary>
        /// Stores each value under the reference at the same index.
        /// </summary>
        public FMIStatus SetReal(uint[] valueReferences,
                                 double[] values)
        {
            for (var i = 0; i < valueReferences.Length; i++)
            {
                this.reals[valueReferences[i]] = values[i];
            }

            return FMIStatus.Ok;
        }

        /// <summary>
        /// Returns the values in the order of the references asked, or Error and no value when a
        /// reference was never set, as an FMU answers an unknown reference.
        /// </summary>
        public Response<IEnumerable<double>> GetReals(uint[] valueReferences)
        {
            if (!valueReferences.All(this.reals.ContainsKey))
            {
                return new Response<IEnumerable<double>>(FMIStatus.Error, null);
            }

            return new Response<IEnumerable<double>>(FMIStatus.Ok, valueReferences.Select(r => this.reals[r]).ToArray());
        }

        public void Dispose() => this.reals.Clear();

        public FMIStatus SetDebugLogging(bool loggingOn) => throw new NotSupportedException();

        public FMIStatus SetTime(double time) => throw new NotSupportedException();

        public FMIStatus SetContinuousStates(double[] states) => throw new NotSupportedException();

        public Response<bool> CompletedIntegratorStep() => throw new NotSupportedException();

        public FMIStatus SetInteger(uint[] valueReferences, int[] values) => throw new NotSupportedException();

        public FMIStatus SetBoolean(uint[] valueReferences, bool[] values) => throw new NotSupportedException();

        public FMIStatus SetString(uint[] valueReferences, string[] values) => throw new NotSupportedException();

        public Response<FMIEventInfo> Initialize(bool toleranceControlled, double relativeTolerance) => throw new NotSupportedException();

        public Response<IEnumerable<double>> GetDerivatives() => throw new NotSupportedException();

        public Response<IEnumerable<double>> GetEventIndicators() => throw new NotSupportedException();

        public Response<double> GetReal(uint valueReference) => throw new NotSupportedException();

        public Response<int> GetInteger(uint valueReference) => throw new NotSupportedException();

        public Response<bool> GetBoolean(uint valueReference) => throw new NotSupportedException();

        public Response<string> GetString(uint valueReference) => throw new NotSupportedException();

        public Response<IEnumerable<int>> GetIntegers(uint[] valueReferences) => throw new NotSupportedException();

        public Response<IEnumerable<bool>> GetBooleans(uint[] valueReferences) => throw new NotSupportedException();

        public Response<IEnumerable<string>> GetStrings(uint[] valueReferences) => throw new NotSupportedException();

        public Response<FMIEventInfo> EventUpdate(bool intermediateResults) => throw new NotSupportedException();

        public Response<IEnumerable<double>> GetContinuousStates() => throw new NotSupportedException();

        public Response<IEnumerable<double>> GetNominalContinuousStates() => throw new NotSupportedException();

        public Response<IEnumerable<uint>> GetStateValueReferences() => throw new NotSupportedException();

        public FMIStatus Terminate() => throw new NotSupportedException();
    }
}
