/*
 * Specializes the shared grid conditional-formatting types for the vertical grid. The collection's
 * GetKnownTypes reports the four vertical-grid condition classes as its known types. The highlight
 * and top/bottom conditions expose the base item flag and cell style under record and cell names,
 * and their factory overrides make the base create VerticalGridStyle objects. The color scale and
 * icon set conditions add only a parameterless constructor over their bases.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Web.UI;
using DevExpress.Web.Design;
using DevExpress.Web.Internal;
namespace DevExpress.Web {
	public class VerticalGridFormatConditionCollection : GridFormatConditionCollection {
		public VerticalGridFormatConditionCollection() {
		}
		protected internal VerticalGridFormatConditionCollection(IFormatConditionOwner owner)
			: base(owner) {
		}
		/// <summary>
		/// The base collection sees exactly these four types as known, so a new vertical-grid
		/// condition class that is not added here is not among them.
		/// </summary>
		protected override Type[] GetKnownTypes() {
			return new Type[] {
				typeof(VerticalGridFormatConditionHighlight),
				typeof(VerticalGridFormatConditionTopBottom),
				typeof(VerticalGridFormatConditionColorScale),
				typeof(VerticalGridFormatConditionIconSet)
			};
		}
	}
	public class VerticalGridFormatConditionHighlight : GridFormatConditionHighlight {
		[
		DefaultValue(false),
		Description("Specifies whether the conditional formatting is applied to a particular cell or to a whole record."),
		NotifyParentProperty(true)
		]
		public bool ApplyToRecord {
			// ApplyToRecord is only another name for the base ApplyToItem flag, so both read and
			// write the same state. The default false means the format applies to a single cell.
			get { return ApplyToItem; }
			set { ApplyToItem = value; }
		}
		[
		AutoFormatEnable,
		Description("Gets the style settings defining the custom conditional formatting applied to cells."),
		PersistenceMode(PersistenceMode.InnerProperty),
		NotifyParentProperty(true),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public VerticalGridStyle CellStyle { get { return (VerticalGridStyle)ItemCellStyle; } }
		/// <summary>
		/// The base calls these factories to create its style instances, which is what the typed
		/// CellStyle getter relies on.
		/// </summary>
		protected override AppearanceStyle CreateItemCellStyle() {
			return new VerticalGridStyle();
		}
		protected override AppearanceStyle CreateItemStyle() {
			return new VerticalGridStyle();
		}
	}
	public class VerticalGridFormatConditionTopBottom : GridFormatConditionTopBottom {
		[
		DefaultValue(false),
		Description("Specifies whether conditional formatting is applied to a particular cell or to a whole record."),
		NotifyParentProperty(true)
		]
		public bool ApplyToRecord {
			// Aliases ApplyToItem in the same way as the highlight condition, so the two flags
			// cannot drift apart.
			get { return ApplyToItem; }
			set { ApplyToItem = value; }
		}
		[
		AutoFormatEnable,
		Description("Gets the style settings defining the custom conditional formatting applied to cells."),
		PersistenceMode(PersistenceMode.InnerProperty),
		NotifyParentProperty(true),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
		]
		public VerticalGridStyle CellStyle { get { return (VerticalGridStyle)ItemCellStyle; } }
		protected override AppearanceStyle CreateItemCellStyle() {
			return new VerticalGridStyle();
		}
		protected override AppearanceStyle CreateItemStyle() {
			return new VerticalGridStyle();
		}
	}
	/// <summary>
	/// Neither this class nor the icon-set class below overrides any style factory. They exist as
	/// vertical-grid types that can be listed in the collection's known types.
	/// </summary>
	public class VerticalGridFormatConditionColorScale : GridFormatConditionColorScale {
		public VerticalGridFormatConditionColorScale()
			: base() {
		}
	}
	public class VerticalGridFormatConditionIconSet : GridFormatConditionIconSet {
		public VerticalGridFormatConditionIconSet()
			: base() {
		}
	}
}
