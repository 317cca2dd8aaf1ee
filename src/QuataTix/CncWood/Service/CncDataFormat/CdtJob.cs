/*
 * Pairs an output file name with the analyzed LayeredHostM frames that go into that job.
 */
using QuataTix.CncWood.Service.ExportToCdt.Analizer;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace QuataTix.CncWood.Service.CncDataFormat
{
    public class CdtJob
    {
        public string FileName { get; set; }
        /// <summary>
        /// Starts as an empty list, so frames can be added without a null check.
        /// </summary>
        public List<LayeredHostM> AnalyzedFrames { get; set; } = new List<LayeredHostM>();
    }
}
