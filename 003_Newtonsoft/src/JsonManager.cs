/*
 * Handles keys drained from NetworkManager's HTTP queue. A key that parses as an integer is logged
 * as an error code, with the payload shown as hyphenated hex bytes; other keys are ignored.
 */
using UnityEngine;

public class JsonManager : MonoBehaviour {

	public JsonManager() { }

	public void Deserialize(string url, byte[] buff)
	{
		int error = 0;
		
		if (int.TryParse(url, out error)) {
			CheckMessageException (error, System.BitConverter.ToString (buff));
		} else {

		}
		
	}
	
	/// <summary>
	/// 通讯异常处理
	/// </summary>
	/// <param name="errorId"></param>
	/// <param name="content"></param>
	private void CheckMessageException(int errorId, string content)
	{
		switch (errorId)
		{
		// Code 0 gets its own timeout message, and every other code uses the generic error text.
		case 0:
			Debug.LogError("发送超时 : " + errorId + "  " + content);
			break;
			
		default:
			Debug.LogError("error : " + errorId + "  " + content);
			break;
		}
	}
}
