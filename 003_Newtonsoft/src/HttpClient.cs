/*
 * Declares an HttpClient class that has only an empty public constructor.
 */
using UnityEngine;

public class HttpClient
{
	public HttpClient()
	{
	}

}
