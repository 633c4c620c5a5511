namespace ZenbeVia.Enum
{
    /// <summary>
    /// The kinds of setting controls and the setting columns the application settings screen
    /// stores by name (ToString).
    /// </summary>
    public enum SettingsControlType
    {
        Applicable_Combo_Control,
        Applicable_Check_Control,
        Applicable_TextBox_Control
    }

    public enum SettingsName
    {
        DisplayValue,
        SelectedValue,
        IsApplicable
    }
}
