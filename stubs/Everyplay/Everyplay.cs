// Stand-in for the Everyplay recording plug-in: there is no device to record, so recording is never
// supported and nothing raises ReadyForRecording.
public class Everyplay
{
    public delegate void ReadyForRecordingDelegate(bool enabled);

    public static event ReadyForRecordingDelegate ReadyForRecording;

    /// <summary>How many times the game asked whether recording is supported.</summary>
    public static int supportAsked;

    internal static void Clear()
    {
        ReadyForRecording = null;
        supportAsked = 0;
    }

    public static bool IsRecordingSupported()
    {
        supportAsked++;
        return false;
    }
}
