using System.Collections.Generic;
using System.Reflection;

namespace RALVAVEX.Core.Infrastructure
{
    /// <summary>
    /// Finds the assemblies to scan
    /// </summary>
    public interface ITypeFinder
    {
        /// <summary>
        /// Gets the assemblies
        /// </summary>
        IList<Assembly> GetAssemblies();
    }
}
