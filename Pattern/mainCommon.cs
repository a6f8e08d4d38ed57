/*
 * Empty internal class with only a default constructor; it holds no state.
 */
using System.Windows.Forms;
using Pattern;

namespace Pattern {
	internal class mainCommon {
		//*************************************************
		//               Construction/Destruction
		//*************************************************
		public mainCommon() {
		}
	}

}
