/*
 * Converts the typed RA and DEC into decimal degrees and finds the constellation outlines that
 * contain that point by counting crossings. Outlines come from the settings file, which is read on
 * the first search and then cached. Each edge between consecutive vertices is tested against the
 * segment from the point to a reference point beyond the data range. An odd count marks the point
 * as inside.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using System.Collections.ObjectModel;
namespace Constellations {
	public partial class Hauptfenster : Form {
		#region private 
		/// <summary>
		/// Set only after a full successful read; while it is false, each search reads the file
		/// again.
		/// </summary>
		bool _constellationsLoaded;
		/// <summary>
		/// Maps each lower-case constellation symbol to its vertices in file order.
		/// </summary>
		Hashtable _boundaries;
		Coordinate _referenzpunkt;
		#endregion
		#region Constructor
		public Hauptfenster() {
			InitializeComponent();
			_constellationsLoaded = false;
			_boundaries = null;
			_referenzpunkt = new Coordinate(180.0, 1000.0);
		}
		#endregion
		#region EventHandler

		private void btnSearchConstellation_Click(object sender, EventArgs e) {
			double ras = double.NaN;
			double decs = double.NaN;
			double ra_h = double.NaN;
			double ra_m = double.NaN;
			double ra_s = double.NaN;
			double dec_d = double.NaN;
			double dec_m = double.NaN;
			double dec_s = double.NaN;
			bool ret = true;
			string tmp = string.Empty;
			string name = string.Empty;
			string directRet = string.Empty;

			// Decimals are read with the invariant culture: the period is the separator, a comma
			// is refused.
			tmp = txtRA.Text;
			// Fields sit at fixed positions as in "07h 38m 08.5s"; shorter text is refused like
			// text that does not parse.
			ret = ret && tmp.Length >= 12;
			ret = ret && double.TryParse(tmp.Substring(0, 2), out ra_h);
			ret = ret && double.TryParse(tmp.Substring(4, 2), out ra_m);
			ret = ret && double.TryParse(tmp.Substring(8, 4), NumberStyles.Float, CultureInfo.InvariantCulture, out ra_s);

			tmp = txtDEC.Text;
			ret = ret && tmp.Length >= 10;
			// The degree field carries the sign, e.g. +38; the sign is read from its first
			// character, so -00 stays negative.
			ret = ret && double.TryParse(tmp.Substring(0, 3), out dec_d);
			ret = ret && double.TryParse(tmp.Substring(5, 2), out dec_m);
			ret = ret && double.TryParse(tmp.Substring(8, 2), out dec_s);

			if (ret) {
				// Example: 07h 38m 08.5s gives (7 + 0.6333 + 0.0024) × 15 ≈ 114.535 degrees.
				ras = (ra_h + ra_m / 60.0 + ra_s / 3600.0) * 15.0;
				// Example: +38° 52' 57" gives 38 + 0.8667 + 0.0158 = 38.8825.
				decs = (tmp[0] == '-' ? -1.0 : 1.0) * (Math.Abs(dec_d) + dec_m / 60.0 + dec_s / 3600.0);

				// The reference point lies on the far side in both axes: RA 114.5 and DEC 38.9
				// give (361, -91), which is past the 0–360 and ±90 ranges.
				_referenzpunkt = new Coordinate((ras > 180.0 ? -1.0 : 360.0 + 1.0), (decs > 0.0 ? -90.0 - 1.0 : 90.0 + 1.0));
				ret = FindConstellation(ras, decs, ref name);

				if (ret) {
					directRet = string.Format("Coordinate RA=[{0}] DEC=[{1}] is in Constellation '{2}'.", txtRA.Text, txtDEC.Text, name);
				} else if (!_constellationsLoaded) {
					directRet = string.Format("Constellation boundaries could not be loaded from [{0}].", Properties.Settings.Default.ConstellationBoundariesFile);
				} else {
					directRet = string.Format("Coordinate RA=[{0}] DEC=[{1}] not found.", txtRA.Text, txtDEC.Text);
				}
				txtResult.Text += directRet;
				txtResult.Text += System.Environment.NewLine;
			}
		}
		#endregion
		#region Methods

		/// <summary>
		/// Returns true if any outline holds the point; name gains "symbol;" for each match, in the
		/// table's unspecified key order.
		/// </summary>
		bool FindConstellation(double ra, double dec, ref string name) {
			bool ret = false;
			Coordinate c = new Coordinate(ra, dec);
			int crossings = 0;

			if (LoadConstellationBoundaries()) {
				foreach (string key in _boundaries.Keys) {
					crossings = TestCoordinate(c, (Collection<Coordinate>)_boundaries[key]);
					if (crossings % 2 == 1 && key != "umi" && key != "oct") {
						name += key;
						name += ";";
						ret = true;
					}
				}
			}
			return ret;
		}

		int TestCoordinate(Coordinate coordinate, Collection<Coordinate> coll) {
			const double DIST = 30.0;
			int ret = 0;

			int cnt = coll.Count;
			double segParaA, segParaB, pAsegX, pAsegY, pBsegX, pBsegY, pAraX, pAraY, pBraX, pBraY, rayParaA, rayParaB;
			double pCx, pCy;

			for (int i = 0; i < cnt - 1; i++) {
				Coordinate c1 = coll[i];
				Coordinate c2 = coll[i + 1];

				// Edges 30 or more degrees long are skipped; vertices at RA 359 and 1 are 358
				// apart, so such an edge adds no crossing.
				if (Distance(c1, c2) < DIST) {

					pAsegX = Math.Min(c1.Rektaszension, c2.Rektaszension);
					pBsegX = Math.Max(c1.Rektaszension, c2.Rektaszension);
					pAsegY = Math.Min(c1.Deklination, c2.Deklination);
					pBsegY = Math.Max(c1.Deklination, c2.Deklination);

					pAraX = Math.Min(coordinate.Rektaszension, _referenzpunkt.Rektaszension);
					pBraX = Math.Max(coordinate.Rektaszension, _referenzpunkt.Rektaszension);
					pAraY = Math.Min(coordinate.Deklination, _referenzpunkt.Deklination);
					pBraY = Math.Max(coordinate.Deklination, _referenzpunkt.Deklination);


					// Writes the edge as y = aX + b; a vertical edge takes slope 1e10 and a
					// vertical ray 9999999999, so two vertical lines still differ by 1.
					segParaA = (c1.Rektaszension != c2.Rektaszension ? (c2.Deklination - c1.Deklination) / (c2.Rektaszension - c1.Rektaszension) : 10000000000.0);
					segParaB = (c1.Deklination - c1.Rektaszension * segParaA);

					rayParaA = (coordinate.Rektaszension != _referenzpunkt.Rektaszension ? (_referenzpunkt.Deklination - coordinate.Deklination) / (_referenzpunkt.Rektaszension - coordinate.Rektaszension) : 9999999999.0);
					rayParaB = (coordinate.Deklination - coordinate.Rektaszension * rayParaA);
					// Where the two slopes are equal the division gives infinity or NaN, which
					// fails every bound at 309, so no crossing is counted.
					pCx = (rayParaB - segParaB) / (segParaA - rayParaA);
					pCy = (segParaA * rayParaB - rayParaA * segParaB) / (segParaA - rayParaA);

					// A crossing is counted only if the intersection lies within the bounding
					// boxes of both the edge and the segment to the reference point.
					if (pCx >= pAsegX && pCx <= pBsegX && pCy >= pAsegY && pCy <= pBsegY && pCx >= pAraX && pCx <= pBraX && pCy >= pAraY && pCy <= pBraY) {
						ret++;
					}
				}
			}
			return ret;
		}

		/// <summary>
		/// Plain Euclidean distance in degrees with no wrap in RA: (0,0) to (3,4) gives 5.
		/// </summary>
		double Distance(Coordinate c1, Coordinate c2) {
			double ret = double.NaN;
			double dx = double.NaN;
			double dy = double.NaN;

			dx = c1.Rektaszension - c2.Rektaszension;
			dy = c1.Deklination - c2.Deklination;
			ret = Math.Sqrt(dx * dx + dy * dy);
			return ret;
		}

		bool LoadConstellationBoundaries() {
			bool ret = false;
			string tmp = string.Empty;
			string[] tokens = null;
			string symbol = string.Empty;
			int cntid = int.MinValue;
			double ra = double.NaN;
			double dec = double.NaN;
			StreamReader sr = null;

			if (!_constellationsLoaded) {
				try {
					_boundaries = new Hashtable();
					sr = new StreamReader(Properties.Settings.Default.ConstellationBoundariesFile);
					while (!sr.EndOfStream) {
						tmp = sr.ReadLine();
						// Only lines exactly 29 characters long, not starting with '#', and with
						// an integer in their first three characters are used; other lines are
						// skipped without notice.
						if (tmp.Length == 29 && tmp[0] != '#' && int.TryParse(tmp.Substring(0, 3), out cntid)) {
							tokens = tmp.Split(new char[] { ' ' });

							// Tokens split on single spaces are read as RA, DEC and symbol; a
							// token that fails to parse throws and fails the whole load.
							ra = double.Parse(tokens[0], CultureInfo.InvariantCulture);
							dec = double.Parse(tokens[1], CultureInfo.InvariantCulture);
							symbol = tokens[2].ToLower();

							Collection<Coordinate> coll = (Collection<Coordinate>)_boundaries[symbol];
							if (coll == null) {
								coll = new Collection<Coordinate>();
								_boundaries[symbol] = coll;
							}
							Coordinate coordinate = new Coordinate(ra, dec);
							coll.Add(coordinate);
						}
					}
					_constellationsLoaded = true;
					ret = true;
				} catch (Exception) {
					ret = false;
				} finally {
					if (sr != null) {
						sr.Close();
					}
				}
			} else {
				ret = true;
			}
			return ret;
		}
		#endregion
	}
}
