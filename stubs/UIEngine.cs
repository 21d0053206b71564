// Stand-in for the UI engine server, a host program that is not rebuilt here.
namespace UIEngine
{
    /// <summary>
    /// The UI engine server's interface; empty, so that the code builds and runs without it.
    /// </summary>
    public interface uiEngineServerInterfaces
    {
    }

    /// <summary>
    /// Who consumes a diagnostic run.
    /// </summary>
    public enum DiagConsumerEnum
    {
    }
}
