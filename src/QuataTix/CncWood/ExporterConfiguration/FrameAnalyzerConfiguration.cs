/*
 * Declares a configuration class with no members or settings.
 */
namespace QuataTix.CncWood.ExporterConfiguration
{
    public class FrameAnalyzerConfiguration
    {
    }
}
