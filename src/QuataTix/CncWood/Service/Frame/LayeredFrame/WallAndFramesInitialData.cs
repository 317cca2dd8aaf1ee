/*
 * Carries the starting inputs for one wall and its frames: the frames object, its host-type
 * configuration and its compound-structure layers, each set in the constructor and never
 * reassigned afterwards.
 */
using QuataTix.CompoundStructureExtensions.Classes;
using QuataTix.Revit.FramingExtensions4D.Classes.Selection;
using System.Collections.Generic;
using ViewModels = Tallenex.Revit.Framing4D.UI.ViewModels;

namespace QuataTix.CncWood.Service.Frame.LayeredFrame
{
	public class WallAndFramesInitialData
	{
		public WallAndFrames Frame { get; private set; }
		public ViewModels.FrameHostTypes.HostObjectAttrbutesAndLayerInfo FrameHostConfig { get; private set; }
		public List<CompoundStructureLayerInfo> Layers { get; private set; }

		public WallAndFramesInitialData(
			WallAndFrames frame,
			ViewModels.FrameHostTypes.HostObjectAttrbutesAndLayerInfo frameHostConfig,
			List<CompoundStructureLayerInfo> layers)
		{
			Frame = frame;
			FrameHostConfig = frameHostConfig;
			// Keeps the caller's list itself rather than a copy, so later changes to it show here.
			Layers = layers;
		}
	}
}
