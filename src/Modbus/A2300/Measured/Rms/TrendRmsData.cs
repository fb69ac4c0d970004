using System;
using System.Collections.Generic;

namespace A2300SetupManager.Modbus.A2300.Measured.Rms
{
	#region TREND RMS DATA

	/// <summary>
	/// One trend frame: a frame index, the UTC start and end times, the PT item and one CT item per
	/// module.
	/// </summary>
	public class TrendRmsData
	{
		#region FIELDS

		// Index of frame.
		private UInt16 _index;

		// The UTC datetime of whole frame header.
		private DateTime _startFrameUtc;

		// The UTC datetime of whole frame footer.
		private DateTime _endFrameUtc;

		// PT's value by Sensor Power Module.
		private TrendRmsItem _pt;

		// CT's values by DCM.
		private List<TrendRmsItem> _ct;

		#endregion

		#region CONSTRUCTORS

		public TrendRmsData()
		{
			// Default behavior
			_pt = null;
			// The CT list starts empty rather than null, but PT stays null until it is assigned,
			// so readers must check PT for null.
			_ct = new List<TrendRmsItem>();
		}

		#endregion

		#region PROPERTIES

		// Index of frame.
		public UInt16 Index
		{
			get { return _index; }
			set { _index = value; }
		}

		// The UTC datetime of frame start.
		public DateTime StartFrameUtc
		{
			get { return _startFrameUtc; }
			set { _startFrameUtc = value; }
		}

		// The UTC datetime of frame end.
		public DateTime EndFrameUtc
		{
			get { return _endFrameUtc; }
			set { _endFrameUtc = value; }
		}

		// PT value by Sensor Power Module.
		public TrendRmsItem PT
		{
			get { return _pt; }
			set { _pt = value; }
		}

		// CT value by DCM.
		public List<TrendRmsItem> ListCT
		{
			get { return _ct; }
			// This setter can replace the list with null.
			set { _ct = value; }
		}

		#endregion
	}

	#endregion

	#region TREND RMS ITEM

	/// <summary>
	/// Values for phases A, B and C of one subunit.
	/// </summary>
	public class TrendRmsItem
	{
		#region FIELDS

		// A Phase Value.
		private float _fieldA;

		// B Phase Value.
		private float _fieldB;

		// C Phase Value.
		private float _fieldC;

		// Subunit Number.
		private UInt16 _unitId;

		// Subunit Type.
		private SubunitTypeInfo _unitType;

		#endregion

		#region CONSTRUCTORS

		public TrendRmsItem()
		{
			// Default behavior
			_unitId = UInt16.MaxValue;
			// Until filled, the unit ID is UInt16.MaxValue, the type is INVALID and each phase is
			// NaN, so an unfilled item can be told apart from a real reading of zero.
			_unitType = SubunitTypeInfo.INVALID;
			// NaN never compares equal, even to itself, so test with float.IsNaN and not with ==.
			_fieldA = float.NaN;
			_fieldB = float.NaN;
			_fieldC = float.NaN;
		}

		#endregion

		#region PROPERTIES

		// Subunit Number.
		public UInt16 UnitID
		{
			get { return _unitId; }
			set { _unitId = value; }
		}

		// Subunit Type.
		public SubunitTypeInfo UnitType
		{
			get { return _unitType; }
			set { _unitType = value; }
		}

		// A Phase Value.
		public float A
		{
			get { return _fieldA; }
			set { _fieldA = value; }
		}

		// B Phase Value.
		public float B
		{
			get { return _fieldB; }
			set { _fieldB = value; }
		}

		// C Phase Value.
		public float C
		{
			get { return _fieldC; }
			set { _fieldC = value; }
		}
		
		#endregion
	}

	#endregion
}
