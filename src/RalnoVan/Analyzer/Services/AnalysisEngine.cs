namespace RalnoVan.Analyzer.Services
{
    /// <summary>
    /// Analyzes the packets of each channel.
    /// </summary>
    public class AnalysisEngine
    {
    }
}
