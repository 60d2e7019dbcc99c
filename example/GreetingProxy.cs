using System;

namespace TELTATRA.Example.ApiProxy
{
    /// <summary>
    /// Greeting proxy, registered by the DependencyRegistrar
    /// </summary>
    public class GreetingProxy : IGreetingProxy
    {
        /// <summary>
        /// Greets a name
        /// </summary>
        public string Greet(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException("A name is required", nameof(name));
            }
            return "Hello, " + name + "!";
        }
    }
}
