using System;
using System.Windows.Forms;
using Xunit;

namespace Constellations {
	/// <summary>
	/// Search as the user runs it: the shown main window, its two text boxes and its Search button.
	/// </summary>
	public class HauptfensterTests {
		#region Helpers

		static string Search(string ra, string dec) {
			using (Hauptfenster fenster = new Hauptfenster()) {
				fenster.Show();
				if (ra != null) {
					fenster.Controls.Find("txtRA", true)[0].Text = ra;
					fenster.Controls.Find("txtDEC", true)[0].Text = dec;
				}
				((Button)fenster.Controls.Find("btnSearchConstellation", true)[0]).PerformClick();
				return fenster.Controls.Find("txtResult", true)[0].Text;
			}
		}
		#endregion
		#region Tests

		[Fact]
		public void SearchWithDefaultInputFindsLynx() {
			Assert.Equal("Coordinate RA=[07h 38m 08.5s] DEC=[+38° 52' 57\"] is in Constellation 'lyn;'." + Environment.NewLine, Search(null, null));
		}

		/// <summary>
		/// The ray's end depends on RA > 180 and DEC > 0; UMi is never reported; a degree field of
		/// 00 keeps its sign and minutes.
		/// </summary>
		[Theory]
		[InlineData("20h 41m 25.9s", "+45° 16' 49\"", "is in Constellation 'cyg;'.")]
		[InlineData("06h 45m 08.9s", "-16° 42' 58\"", "is in Constellation 'cma;'.")]
		[InlineData("22h 57m 39.0s", "-29° 37' 20\"", "is in Constellation 'psa;'.")]
		[InlineData("04h 00m 00.0s", "+00° 45' 00\"", "is in Constellation 'tau;'.")]
		[InlineData("02h 31m 49.1s", "+89° 15' 51\"", "not found.")]
		public void SearchReportsConstellation(string ra, string dec, string expected) {
			Assert.Equal(string.Format("Coordinate RA=[{0}] DEC=[{1}] {2}", ra, dec, expected) + Environment.NewLine, Search(ra, dec));
		}

		[Theory]
		[InlineData("0xh 38m 08.5s", "+38° 52' 57\"")]
		[InlineData("07h 38m 08s", "+38° 52' 57\"")]
		public void SearchWithUnparsableFieldAppendsNothing(string ra, string dec) {
			Assert.Equal(string.Empty, Search(ra, dec));
		}
		#endregion
	}
}
