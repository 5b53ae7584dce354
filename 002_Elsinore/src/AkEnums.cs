/// <summary>
/// Declares plain integer enums that name constants for audio settings: positioning,
/// spatialization, event actions, output APIs, device states, bank content, bus hierarchy, channel
/// configuration, connections, diffraction, floor plane, memory pools and metering. The types hold
/// no behavior. Several use powers of two so that values can be OR-ed together, and some members
/// are precombined masks of the bits beside them.
/// </summary>
public enum Ak3DPositionType
{
    AK_3DPositionType_Emitter = 0,
    AK_3DPositionType_EmitterWithAutomation = 1,
    AK_3DPositionType_ListenerWithAutomation = 2,
}

public enum Ak3DSpatializationMode
{
    AK_SpatializationMode_None = 0,
    AK_SpatializationMode_PositionOnly = 1,
    AK_SpatializationMode_PositionAndOrientation = 2,
}

public enum AkActionOnEventType
{
    AkActionOnEventType_Stop = 0,
    AkActionOnEventType_Pause = 1,
    AkActionOnEventType_Resume = 2,
    AkActionOnEventType_Break = 3,
    AkActionOnEventType_ReleaseEnvelope = 4,
}

public enum AkAudioAPI
{
    AkAPI_Wasapi = 1,
    AkAPI_XAudio2 = 2,
    AkAPI_DirectSound = 4,
    /// <summary>
    /// Equals 1 | 2 | 4, the union of the three API bits above.
    /// </summary>
    AkAPI_Default = 7,
}

public enum AkAudioDeviceState
{
    AkDeviceState_Active = 1,
    AkDeviceState_Disabled = 2,
    AkDeviceState_NotPresent = 4,
    AkDeviceState_Unplugged = 8,
    /// <summary>
    /// 15 is 1 | 2 | 4 | 8, every state bit above; no [Flags] attribute is declared, so ToString on
    /// a combination with no named member prints the number.
    /// </summary>
    AkDeviceState_All = 15,
}

public enum AkBankContent
{
    AkBankContent_StructureOnly = 0,
    AkBankContent_All = 1,
}

public enum AkBusHierarchyFlags
{
    AkBusHierarchy_Primary = 1,
    AkBusHierarchy_Secondary = 2,
    AkBusHierarchy_IsMaster = 128,
}

public enum AkChannelConfigType
{
    AK_ChannelConfigType_Anonymous = 0,
    AK_ChannelConfigType_Standard = 1,
    AK_ChannelConfigType_Ambisonic = 2,
}

public enum AkChannelOrdering
{
    ChannelOrdering_Standard = 0,
    ChannelOrdering_RunTime = 1,
}

public enum AkConnectionType
{
    ConnectionType_Direct = 0,
    ConnectionType_GameDefSend = 1,
    ConnectionType_UserDefSend = 2,
}

public enum AkDiffractionFlags
{
    DiffractionFlags_UseBuiltInParam = 1,
    DiffractionFlags_UseObstruction = 2,
    DiffractionFlags_CalcEmitterVirtualPosition = 8,
    /// <summary>
    /// 11 is 1 | 2 | 8: built-in parameter, obstruction and emitter virtual position together.
    /// </summary>
    DefaultDiffractionFlags = 11,
}

public enum AkDynamicSequenceType
{
    DynamicSequenceType_SampleAccurate = 0,
    DynamicSequenceType_NormalTransition = 1,
}

public enum AkFloorPlane
{
    AkFloorPlane_XZ = 0,
    AkFloorPlane_XY = 1,
    AkFloorPlane_YZ = 2,
    /// <summary>
    /// Shares value 0 with AkFloorPlane_XZ, so both names denote the same value and ToString of 0
    /// may yield either name.
    /// </summary>
    AkFloorPlane_Default = 0,
}

public enum AkGroupType
{
    AkGroupType_Switch = 0,
    AkGroupType_State = 1,
}

public enum AkMemPoolAttributes
{
    AkNoAlloc = 0,
    AkMalloc = 1,
    AkVirtualAlloc = 2,
    /// <summary>
    /// 3 covers the two allocation bits, so value &amp; AkAllocMask selects among AkNoAlloc,
    /// AkMalloc and AkVirtualAlloc.
    /// </summary>
    AkAllocMask = 3,
    AkFixedSizeBlocksMode = 8,
    /// <summary>
    /// Same value as AkFixedSizeBlocksMode, so masking with it tests that single bit.
    /// </summary>
    AkBlockMgmtMask = 8,
}

public enum AkMeteringFlags
{
    AK_NoMetering = 0,
    AK_EnableBusMeter_Peak = 1,
    AK_EnableBusMeter_TruePeak = 2,
    AK_EnableBusMeter_RMS = 4,
    AK_EnableBusMeter_KPower = 16,
    AK_EnableBusMeter_3DMeter = 32,
}
