// Stand-in for the SVG Importer asset: vector images that hold what the scripts set and render nothing.
using UnityEngine;

namespace SVGImporter
{
	public class SVGAsset : Object { }

	public class SVGImage : UnityEngine.UI.Graphic
	{
		public SVGAsset vectorGraphics;
	}

	public class SVGFrameAnimator : Behaviour
	{
		public int frameIndex;
	}
}
