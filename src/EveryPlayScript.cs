using UnityEngine;

/// <summary>
/// Listens for the recording-ready event from Everyplay and, once recording is enabled, asks
/// whether it is supported.
/// </summary>
public class EveryPlayScript : MonoBehaviour
{
    public EveryPlayScript()
    {
        
    }

    public void OnReadyForRecording(bool enabled) {
        if(enabled)
        {
            // The returned bool is discarded, so this call has no effect on state here.
            Everyplay.IsRecordingSupported();
        }
	}

    // Use this for initialization
    void Start()
    {
        // OnDestroy unsubscribes, so a reloaded scene does not pile up handlers.
        Everyplay.ReadyForRecording += OnReadyForRecording;
    }

    void OnDestroy()
    {
        Everyplay.ReadyForRecording -= OnReadyForRecording;
    }
}
