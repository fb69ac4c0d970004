/*
 * Holds three 16-bit identifiers as a composite key whose equality, ordering and hash all use the
 * same three fields, so instances can be sorted or used in hashed collections; fields stay
 * mutable.
 */
using System;
namespace A2300SetupManager.View.A2300Wide.GWSetup
{
	public class InnerPair : IComparable<InnerPair>, IEquatable<InnerPair>
	{
		private UInt16 _exprIndex;
		private UInt16 _gwModuleId;
		private UInt16 _channelID;
		#region property
		public UInt16 ExprIndex
		{
			get
			{
				return _exprIndex;
			}
			set
			{
				_exprIndex = value;
			}
		}
		public UInt16 GWModuleID
		{
			get
			{
				return _gwModuleId;
			}
			set
			{
				_gwModuleId = value;
			}
		}
		public UInt16 ChannelID
		{
			get
			{
				return _channelID;
			}
			set
			{
				_channelID = value;
			}
		}
		#endregion

		#region public
		/// <summary>
		/// Compares ExprIndex first, then GWModuleID, then ChannelID; a null other sorts before
		/// this. E.g. (1,5,0) against (1,3,9): ExprIndex ties, 5 beats 3, positive result.
		/// </summary>
		public int CompareTo(InnerPair other)
		{
			if( other == null )
			{
				return 1;
			}
			int CheckNumber = this.ExprIndex.CompareTo( other.ExprIndex );
			if( CheckNumber == 0 )
				CheckNumber = this.GWModuleID.CompareTo( other.GWModuleID );
			if( CheckNumber == 0 )
				CheckNumber = this.ChannelID.CompareTo( other.ChannelID );
			return CheckNumber;
		}

		public bool Equals(InnerPair other)
		{
			if( other == null )
				return false;
			else if( this.ExprIndex != other.ExprIndex )
				return false;
			else if( this.GWModuleID != other.GWModuleID )
				return false;
			else if( this.ChannelID != other.ChannelID )
				return false;
			else
				return true;
		}

		/// <summary>
		/// Anything not an InnerPair becomes null through as, so it compares unequal.
		/// </summary>
		public override bool Equals(object obj)
		{
			return Equals( obj as InnerPair );

		}

		/// <summary>
		/// Mixes the fields Equals checks, so equal pairs hash alike; changing a property while
		/// stored in a hashed set breaks lookup.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = 29;
			hash = hash * 31 + this.ExprIndex.GetHashCode();
			hash = hash * 31 + this.GWModuleID.GetHashCode();
			hash = hash * 31 + this.ChannelID.GetHashCode();
			return hash;
		}
		public InnerPair()
		{
		}
		#endregion
	}
}
