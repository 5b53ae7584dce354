/// <summary>
/// Enums that give fixed integer values to Wwise audio engine settings and object kinds, plus one
/// set of position mode labels. Every member has an explicit number, so reordering members leaves
/// their values unchanged.
/// </summary>
public enum AkMonitorErrorLevel
{
    ErrorLevel_Message = 1,
    ErrorLevel_Error = 2,
    /// <summary>
    /// 3 is the bitwise union of Message (1) and Error (2).
    /// </summary>
    ErrorLevel_All = 3
}

public enum AkMultiPositionType
{
    MultiPositionType_SingleSource = 0,
    MultiPositionType_MultiSources = 1,
    MultiPositionType_MultiDirections = 2
}

public enum AkPanningRule
{
    AkPanningRule_Speakers = 0,
    AkPanningRule_Headphones = 1
}

public enum AkPluginType
{
    AkPluginTypeNone = 0,
    AkPluginTypeCodec = 1,
    AkPluginTypeSource = 2,
    AkPluginTypeEffect = 3,
    AkPluginTypeMixer = 6,
    AkPluginTypeSink = 7,
    AkPluginTypeGlobalExtension = 8,
    /// <summary>
    /// 15 sets the low four bits, which hold every other value here (1 to 8); 4 and 5 have no
    /// member.
    /// </summary>
    AkPluginTypeMask = 15
}

public enum AkPreparationType
{
    Preparation_Load = 0,
    Preparation_Unload = 1,
    Preparation_LoadAndDecode = 2
}

public enum AkQueryRTPCValue
{
    RTPCValue_Default = 0,
    RTPCValue_Global = 1,
    RTPCValue_GameObject = 2,
    RTPCValue_PlayingID = 3,
    RTPCValue_Unavailable = 4
}

public enum AkSourceChannelOrdering
{
    SourceChannelOrdering_Standard = 0,
    SourceChannelOrdering_Film = 1,
    SourceChannelOrdering_FuMa = 2
}

public enum AkSpeakerPanningType
{
    AK_DirectSpeakerAssignment = 0,
    AK_BalanceFadeHeight = 1
}

public enum MultiPositionTypeLabel
{
    Simple_Mode = 0,
    Large_Mode = 1,
    MultiPosition_Mode = 2
}

public enum WwiseObjectType
{
    /// <summary>
    /// 0 is also the default of an unassigned WwiseObjectType field.
    /// </summary>
    None = 0,
    AuxBus = 1,
    Bus = 2,
    Event = 3,
    Folder = 4,
    PhysicalFolder = 5,
    Project = 6,
    Soundbank = 7,
    State = 8,
    StateGroup = 9,
    Switch = 10,
    SwitchGroup = 11,
    WorkUnit = 12,
    GameParameter = 13,
    Trigger = 14,
    AcousticTexture = 15
}
