/*
 * Data models with text, number and Vector3 properties, plus a subclass adding an object list and
 * a dictionary keyed by SimpleClassObject.
 */
using System;
using UnityEngine;

namespace Assets.RenleRa.JsonDotNetUnity.TestCases.TestModels
{
	public class SampleBase
	{
		public String TextValue { get; set; }

		public Int32 NumberValue { get; set; }

		public Vector3 VectorValue { get; set; }
	}

	public class SampleChild : SampleBase
	{
		public System.Collections.Generic.List<SimpleClassObject> ObjectList { get; set; }

		public System.Collections.Generic.Dictionary<SimpleClassObject, Int32> ObjectDictionary { get; set; }
	}
}
