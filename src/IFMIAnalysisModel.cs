/*
 * Exposes only real-valued setting and reading of model variables by value reference, plus
 * disposal.
 */
using System.Collections.Generic;

namespace FMI.Interfaces
{
    public interface IFMIAnalysisModel : System.IDisposable
    {
        FMIStatus SetReal(uint[] valueReferences,
                          double[] values);

        Response<IEnumerable<double>> GetReals(uint[] valueReferences);
    }
}
