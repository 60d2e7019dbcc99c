using System;
using System.Collections.Generic;
using System.Reflection;

namespace RALVAVEX.Core.Infrastructure
{
    /// <summary>
    /// Finds the assemblies loaded in the current app domain
    /// </summary>
    public class AppDomainTypeFinder : ITypeFinder
    {
        /// <summary>
        /// Gets the loaded assemblies
        /// </summary>
        public virtual IList<Assembly> GetAssemblies()
        {
            return AppDomain.CurrentDomain.GetAssemblies();
        }
    }
}
