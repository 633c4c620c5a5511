/*
 * Keeps a list box's filtering options as named entries in the PropertiesBase store, and each
 * getter returns a fixed default when its entry is unset. The setters for ShowSearchUI,
 * UseCompactView, CustomEditorID and EditorNullText call Changed() after storing, while the other
 * setters only store. Assign copies every option from another instance after the base class has
 * done its own copy.
 */
using System.ComponentModel;
using System.Text;

using DevExpress.Web.Internal;
using DevExpress.Web.Localization;

namespace DevExpress.Web {
	public class ListBoxFilteringSettings : PropertiesBase {
		/// <summary>
		/// This is a constant so it can serve as the DefaultValue attribute argument, which keeps
		/// the designer default and the runtime default for Delay the same.
		/// </summary>
		internal const int DefaultFilteringDelay = 100;
		[
		DescriptionAttribute("Gets or sets a value specifying whether the ASPxListBox's search UI is visible."),
		DefaultValue(false),
		NotifyParentProperty(true),
		AutoFormatEnable,
		]
		public bool ShowSearchUI {
			get { return GetBoolProperty("ShowSearchUI", false); }
			set {
				SetBoolProperty("ShowSearchUI", false, value);
				Changed();
			}
		}
		[
		DescriptionAttribute("Gets or sets a value specifying whether the list box's search UI is displayed in Compact mode."),
		DefaultValue(true),
		NotifyParentProperty(true),
		AutoFormatEnable,
		]
		public bool UseCompactView {
			// Both the getter and the setter use the virtual DefaultUseCompactView, so a subclass
			// that overrides it changes the unset value here. The DefaultValue(true) attribute
			// does not follow that override.
			get { return GetBoolProperty("UseCompactView", DefaultUseCompactView); }
			set {
				SetBoolProperty("UseCompactView", DefaultUseCompactView, value);
				Changed();
			}
		}
		[
		DescriptionAttribute("Gets or sets the time interval between the time when a user starts typing within the list box's filter editor, and filtering is applied."),
		DefaultValue(DefaultFilteringDelay),
		NotifyParentProperty(true),
		AutoFormatDisable,
		]
		public int Delay {
			get { return GetIntProperty("Delay", DefaultFilteringDelay); }
			set {
				// The value goes through CheckNegativeValue before it is stored. Unlike the
				// options above, no Changed() call follows.
				CommonUtils.CheckNegativeValue(value, "Delay");
				SetIntProperty("Delay", DefaultFilteringDelay, value);
			}
		}
		[
		DescriptionAttribute("Gets or sets the minimum number of characters an end-user should enter into the editor before the filtering executes."),
		DefaultValue(1),
		NotifyParentProperty(true),
		AutoFormatDisable,
		]
		public int MinLength {
			// The default of 1 is repeated in the attribute, the getter and the setter, so all
			// three must be changed together.
			get { return GetIntProperty("MinLength", 1); }
			set {
				CommonUtils.CheckNegativeValue(value, "MinLength");
				SetIntProperty("MinLength", 1, value);
			}
		}
		[
		DescriptionAttribute("Specifies the ID of a DevExpress editor that is used to set the list box's filter criterion."),
		DefaultValue(""),
		NotifyParentProperty(true),
		AutoFormatEnable,
		Localizable(false),
		]
		public string CustomEditorID {
			get { return GetStringProperty("CustomEditorID", ""); }
			set {
				SetStringProperty("CustomEditorID", "", value);
				Changed();
			}
		}
		[
		DescriptionAttribute("Gets or sets the string displayed in the filter editor when the editor's value is null."),
		DefaultValue("Enter text to filter..."),
		NotifyParentProperty(true),
		AutoFormatEnable,
		Localizable(true),
		]
		public string EditorNullText {
			// The default comes from the localizer on every read, so it follows the current
			// localization. The English literal in the DefaultValue attribute may differ from it.
			get { return GetStringProperty("EditorNullText", ASPxEditorsLocalizer.GetString(ASPxEditorsStringId.ListBoxFilteringEditorNullText)); }
			set {
				SetStringProperty("EditorNullText", ASPxEditorsLocalizer.GetString(ASPxEditorsStringId.ListBoxFilteringEditorNullText), value);
				Changed();
			}
		}
		[
		DescriptionAttribute("Gets or sets a value indicating when null text should be displayed in the list box's filter editor."),
		DefaultValue(NullTextDisplayMode.UnfocusedAndFocused),
		NotifyParentProperty(true),
		AutoFormatEnable,
		]
		public NullTextDisplayMode EditorNullTextDisplayMode {
			get { return (NullTextDisplayMode)GetEnumProperty("EditorNullTextDisplayMode", NullTextDisplayMode.UnfocusedAndFocused); }
			set { SetEnumProperty("EditorNullTextDisplayMode", NullTextDisplayMode.UnfocusedAndFocused, value); }
		}
		[
		DescriptionAttribute("Gets or sets the value that specifies whether a specific animation effect is used when the filter editor invokes/hides if the \"Select All\" mode is enabled."),
		DefaultValue(true),
		NotifyParentProperty(true),
		AutoFormatEnable,
		]
		public bool EnableAnimation {
			get { return GetBoolProperty("EnableAnimation", true); }
			set { SetBoolProperty("EnableAnimation", true, value); }
		}
		public ListBoxFilteringSettings(IPropertiesOwner owner) : base(owner) { }
		/// <summary>
		/// This is the extension point for subclasses that need a different compact-view default.
		/// </summary>
		protected virtual bool DefaultUseCompactView {
			get { return true; }
		}
		/// <summary>
		/// If the source is not a ListBoxFilteringSettings, only the base copy runs. Copying
		/// through the public setters means Delay and MinLength are checked again, and Changed()
		/// fires for the four options whose setters call it.
		/// </summary>
		public override void Assign(PropertiesBase source) {
			base.Assign(source);
			ListBoxFilteringSettings src = source as ListBoxFilteringSettings;
			if (src != null) {
				ShowSearchUI = src.ShowSearchUI;
				UseCompactView = src.UseCompactView;
				Delay = src.Delay;
				MinLength = src.MinLength;
				CustomEditorID = src.CustomEditorID;
				EditorNullText = src.EditorNullText;
				EditorNullTextDisplayMode = src.EditorNullTextDisplayMode;
				EnableAnimation = src.EnableAnimation;
			}
		}
	}
}
