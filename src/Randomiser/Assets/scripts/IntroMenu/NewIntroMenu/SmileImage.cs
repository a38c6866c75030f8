/*
 * Swaps the attached SVG image's graphic for the smiling character asset from Resources.
 */
using UnityEngine;
namespace Menus.IntroMenu {
	public class SmileImage : MonoBehaviour {
		public void smile() {
			SVGImporter.SVGImage image = this.GetComponent<SVGImporter.SVGImage>();
			SVGImporter.SVGAsset graphic = (SVGImporter.SVGAsset) Resources.Load("img/IntroMenu/character_smile_svg");
			image.vectorGraphics = graphic;
		}
	}
}
