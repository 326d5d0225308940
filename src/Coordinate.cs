/*
 * Holds one sky position as right ascension and declination in degrees; the parameterless
 * constructor leaves both as NaN, and both properties read and write the fields unchanged.
 */
namespace Constellations {
	public class Coordinate {
		#region private 
		double _rektaszension;
		double _deklination;
		#endregion
		#region Constructor
		public Coordinate() {
			_rektaszension = double.NaN;
			_deklination = double.NaN;
		}

		public Coordinate(double ra, double dec) {
			_rektaszension = ra;
			_deklination = dec;
		}
		#endregion
		#region Properties

		public double Rektaszension {
			get { return _rektaszension; }
			set { _rektaszension = value; }
		}

		public double Deklination {
			get { return _deklination; }
			set { _deklination = value; }
		}
		#endregion
	}
}
