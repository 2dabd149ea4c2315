/*
 * Plain data model holding text, an integer and a Vector3.
 */
using System;
using UnityEngine;

namespace Assets.RenleRa.JsonDotNetUnity.TestCases.TestModels
{
	public class SimpleClassObject
	{
		public String TextValue { get; set; }

		public Int32 NumberValue { get; set; }

		public Vector3 VectorValue { get; set; }
	}
}
