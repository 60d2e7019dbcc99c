namespace RALVAVEX.Core.Configuration
{
    /// <summary>
    /// Application config
    /// </summary>
    public class RALVAVEXConfig
    {
    }
}
