// The engine's stand-in: a text on the screen.
namespace UnityEngine.UI {

	public class Text : Component {
		public string text;
	}
}
