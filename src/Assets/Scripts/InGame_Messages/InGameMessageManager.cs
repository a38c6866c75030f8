using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// We cant just kill all messages... otherwise super messages will not exist when we land.
/// </summary>
public class InGameMessageContent
{
	public string Message {
		get;
		private set;
	}

	public InGameMessagePosition Position {
		get;
		private set;
	}

	public InGameMessageContent (string message, InGameMessagePosition position)
	{
		Message = message;
		Position = position;
	}
}

/// <summary>
/// BAD SINGLETON
/// </summary>
public class InGameMessageManager
{
	/// <summary>
	/// FIFO queue with the oldest at index 0. It holds only messages waiting while another is on
	/// screen.
	/// </summary>
	private List<InGameMessageContent> messages;

	private InGameMessageManager ()
	{
		messages = new List<InGameMessageContent> ();
	}

	private static InGameMessageManager instance = null;

	/// <summary>
	/// Lazily created on first call. Being plain static, the queue outlives scene changes.
	/// </summary>
	public static InGameMessageManager getInstance ()
	{
		if (instance == null) {
			instance = new InGameMessageManager ();
		}
		return instance;
	}

	public void addMessage (InGameMessageContent message)
	{
		// Shown at once only when no InGameMessage exists in the scene. Otherwise it waits for the
		// current one to be destroyed.
		if (isMessageDisplayed ()) {
			messages.Add (message);
		} else {
			displayMessage (message);
		}
	}

	public void addMessage (string text, InGameMessagePosition position)
	{
		addMessage(new InGameMessageContent(text, position));
	}

	public bool isMessageDisplayed()
	{
		if (GameObject.FindObjectOfType<InGameMessage> () != null) {
			return true;
		}
		return false;
	}

	public void displayMessage (InGameMessageContent message)
	{
		InGameMessage.instantiate (message.Message, message.Position);
	}

	/// <summary>
	/// Displays the next message.
	/// Basically we need to pop a message from the queue, and then call DisplaMessage()
	/// </summary>
	public void displayNextMessage ()
	{
		if (this.messages.Count == 0) {
			return;
		}

		InGameMessageContent nextMessage = this.messages [0];

		// Remove drops the first matching reference, which is index 0 here.
		this.messages.Remove (nextMessage);

		// If the overlay is missing, instantiate returns null and this message has already left
		// the queue.
		displayMessage (nextMessage);
	}

	/*
	* Notify GameManager that current message has been removed.
	* 
	* Public since objects in other scene.
 	*/
	public void notifyCurrentMessageDeparting ()
	{
		// Waits for the current message to depart OK then displays next.
		this.displayNextMessage ();
	}
}
