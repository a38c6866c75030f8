using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Suicide script so that the In Game Message will be destoryed.
/// Pretty hard coupled.
/// </summary>
public class InGameMessage: CustomPanel
{
	public static InGameMessage instantiate (string text, InGameMessagePosition position)
	{
		// Any position other than LOW uses the Mid prefab.
		string prefabName = (position == InGameMessagePosition.LOW)
			? "Low"
			: "Mid";
		
		// Without an overlay nothing is created and callers get null. The text is not queued.
		if (GameObject.FindObjectOfType<TagInGameUiOverlay> () == null) {
			return null;
		}

		GameObject go = (GameObject)Instantiate (Resources.Load ("Prefabs/UI/InGameMessages/InGameMessage_" + prefabName));

		Transform t = GameObject.FindObjectOfType<TagInGameUiOverlay> ().transform;

		go.transform.SetParent (t);

		InGameMessage igm = go.GetComponent<InGameMessage> ();
		igm.setText (text);

		return igm;
	}

	private void Start ()
	{
		this.flyInPanel (GetComponent<RectTransform> (), true);

		// Self-destructs after 8 seconds. That fires OnDestroy, which shows the next queued
		// message.
		gameObject.AddComponent<Suicide>().seconds = 8.0f;
	}

	public void setText (string text)
	{
		GetComponentInChildren<Text> ().text = text;
	}

	private void OnDestroy ()
	{
		// IF NULL OR NOT - WE SHOULD ALWAYS ASK THE MANAGER IF EXISTING MESSAGE HAS JUST DEPARTED!
		// UNLESS THE SCENE IS UNLOADING - THE QUEUED MESSAGES WAIT FOR THE NEXT SCENE.
		if (gameObject.scene.isLoaded && InGameMessageManager.getInstance () != null) {
			InGameMessageManager.getInstance ().notifyCurrentMessageDeparting ();
		}
	}
}
