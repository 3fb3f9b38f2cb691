/// <summary>One posted step of the update flow and its parameter.</summary>
public class UpdateStep
{
    public UpdateStepType Step;
    public object Parameter;
}

/// <summary>A tip to show on the update screen: its text and kind.</summary>
public struct TipMessageStruct
{
    public string message;
    public TipsMessage msgType;
}
