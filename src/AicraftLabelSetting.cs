/// <summary>
/// Two aircraft label modes: alwaysOn and clickOn.
/// </summary>
public enum AicraftLabelSetting {alwaysOn, clickOn};
