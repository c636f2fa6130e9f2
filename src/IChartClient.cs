/*
 * Contract for a source of double values keyed and sorted by integer.
 */
using System.Collections.Generic;

namespace Zenderen.Bulat3
{
    public interface IChartClient
    {
        SortedDictionary<int, double> GetData();
    }
}
