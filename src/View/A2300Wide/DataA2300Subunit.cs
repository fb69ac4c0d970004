/*
 * Builds display records for subunits: GetDataSubunit turns a unit ID, a type and optional config
 * entries into a name and description pair. Units carrying a group config collapse into one
 * grouped record, which lists the units in the same group. Records compare equal by ID and type
 * alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using A2300SetupManager.Modbus.A2300;
using A2300SetupManager.Modbus.A2300.Config;

namespace A2300SetupManager.View.A2300Wide
{
	internal class DataA2300Subunit : IEquatable<DataA2300Subunit>
	{
		public ushort UnitID { get; set; }
		public ushort UnitType { get; set; }

		public string FullName { get; set; }
		public string Description { get; set; }
		public string DescriptionAlter { get; set; }

		/// <summary>
		/// Only UnitID and UnitType are compared, so records with different names or descriptions
		/// still count as equal.
		/// </summary>
		public bool Equals(DataA2300Subunit other)
		{
			if (other == null)
				return false;

			if (this.UnitID != other.UnitID) return false;
			if (this.UnitType != other.UnitType) return false;

			return true;
		}

		public static DataA2300Subunit GetDataSubunit(ushort id, ushort type, List<ISubunitOptional> list, List<ItemA2300SubunitStateInfo> others)
		{
			// The first ConfigGroup found decides grouping; a null list means the unit is
			// ungrouped.
			var config = list == null ? null : list.OfType<ConfigGroup>().FirstOrDefault();
			if (config != null)
			{
				// Only the phase A member produces a record, so each group appears once and
				// callers must handle null.
				if (config.GroupPhase != GroupPhaseType.A)
					return null;

				var fullname = string.Format("[{0}]\tA2350-3P, Grouped", id);

				var desc = string.Empty;
				var descalt = string.Empty;
				if (others != null)
				{
					// Units in others with two matching group IDs, 3 and 4, give two entries, each
					// a model name followed by its bracketed ID, joined by spaces.
					var ary = others
						.Select(f => new { ID = f.UnitID, Type = f.UnitType, Sub = f.Optional == null ? null : f.Optional.OfType<ConfigGroup>().FirstOrDefault() })
						.Where(f => f.Sub != null && f.Sub.GroupID == config.GroupID)
						.Select(f => string.Format("{1} [{0}]", f.ID, SubunitTypeTranslater.GetModelName(f.Type)))
						.ToList();

					// When others is null, both descriptions stay empty.
					desc = string.Format("Group {0} ―", config.GroupID);
					descalt = string.Join(" ", ary);
				}

				return new DataA2300Subunit()
				{
					UnitID = id,
					UnitType = type,
					FullName = fullname,

					Description = desc,
					DescriptionAlter = descalt
				};
			}

			return new DataA2300Subunit()
			{
				UnitID = id,
				UnitType = type,
				FullName = string.Format("[{0}]\tA2350-{1}", id, SubunitTypeTranslater.GetModelName(type)),

				Description = string.Empty,
				DescriptionAlter = string.Empty
			};
		}
	}
}
