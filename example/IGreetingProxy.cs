namespace TELTATRA.Example.ApiProxy
{
    /// <summary>
    /// Greeting proxy
    /// </summary>
    public interface IGreetingProxy
    {
        /// <summary>
        /// Greets a name
        /// </summary>
        string Greet(string name);
    }
}
