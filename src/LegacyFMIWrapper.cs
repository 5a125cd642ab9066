/*
 * Adapts an IFMIModelv1 to IFMIAnalysisModel by forwarding real-valued set and get calls to the
 * wrapped model.
 */
using System.Collections.Generic;

namespace FMI.Interfaces
{
    public sealed class LegacyFMIWrapper : IFMIAnalysisModel
    {
        private IFMIModelv1 model;

        public LegacyFMIWrapper(IFMIModelv1 model) => this.model = model;

        public void Dispose()
        {
            if (this.model == null)
            {
                return;
            }

            this.model.Dispose();
            // Clearing the field makes a second Dispose call return early instead of disposing the
            // model twice.
            this.model = null;
        }

        FMIStatus IFMIAnalysisModel.SetReal(uint[] valueReferences,
                                            double[] values)
        {
            return this.model.SetReal(valueReferences, values);
        }

        Response<IEnumerable<double>> IFMIAnalysisModel.GetReals(uint[] valueReferences)
        {
            return this.model.GetReals(valueReferences);
        }
    }
}
