/*
 * Pairs one frame with its parts, split into string-keyed analyzer configurations and a list of
 * parts lacking one.
 */
using QuataTix.CncWood.ExporterConfiguration;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace QuataTix.CncWood.Service.Frame.LayeredFrame
{
    public class CncFrameWithPartsConfig
    {
        public ICncFrame Frame { get; private set; }
        public Dictionary<string, FrameAnalyzerConfiguration> PartsWithConfigs { get; set; } = new Dictionary<string, FrameAnalyzerConfiguration>();
        /// <summary>
        /// Starts empty, so callers can add without a null check.
        /// </summary>
        public List<Element> PartsWithoutConfig = new List<Element>();


        public CncFrameWithPartsConfig(ICncFrame frame)
        {
            // Frame is assigned only here.
            Frame = frame;
        }
    }
}
