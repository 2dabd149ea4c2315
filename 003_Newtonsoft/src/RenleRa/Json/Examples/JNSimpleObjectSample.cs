/*
 * Two examples round-trip the same JNSimpleObjectModel through Json.NET. One goes through a JSON
 * string with JsonConvert. The other writes BSON bytes into a memory stream with BsonWriter, logs
 * them as base64, and reads them back with BsonReader. Each then logs one field of the copy to
 * show the data came through.
 */
using UnityEngine;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Bson;

namespace RenleRa.Json.Examples
{
    public class JNSimpleObjectSample
    {
        public JNSimpleObjectSample()
		{
			
		}
		
		public void Sample()
		{
			JNSimpleObjectModel originalObject = new JNSimpleObjectModel()
			{
				IntValue = 5,
				FloatValue = 4.98f,
				StringValue = "Simple Object",
				IntList = new List<int>()
				{
					4,
					7,
					25,
					34
				},
				ObjectType = JNObjectType.BaseClass
			};
			
			var jsonString = JsonConvert.SerializeObject(originalObject);

			var finalObject = JsonConvert.DeserializeObject<JNSimpleObjectModel>(jsonString);

			// Logs 4, the number of items in IntList, when the list survives the round trip.
			Debug.Log(finalObject.IntList.Count);
		}
    }

    public class JNBsonSample
    {
        public JNBsonSample()
        {

        }

        public void Sample()
        {
            JNSimpleObjectModel originalObject = new JNSimpleObjectModel()
            {
                IntValue = 5,
                FloatValue = 4.98f,
                StringValue = "Simple Object",
                IntList = new List<int>()
				{
					4,
					7,
					25,
					34
				},
                ObjectType = JNObjectType.BaseClass
            };

            //Generate base64 of bson.
            var bsonBytes = new byte[0];
            using (var ms = new System.IO.MemoryStream())
            {
                using (var writer = new BsonWriter(ms))
                {
                    var ser = new JsonSerializer();
                    ser.Serialize(writer, originalObject);
                }

                // Runs after the writer's block has ended, so the stream holds the finished BSON
                // document.
                bsonBytes = ms.ToArray();

                var base64String = System.Convert.ToBase64String(bsonBytes);
                Debug.Log(base64String);
            }

            //Deserialize a class.
            JNSimpleObjectModel finalObject;
            // Reads from the saved byte array through a new stream, since the first stream belongs
            // to the finished write block.
            using (var ms = new System.IO.MemoryStream(bsonBytes))
            using (var reader = new BsonReader(ms))
            {
                var ser = new JsonSerializer();
                finalObject = ser.Deserialize<JNSimpleObjectModel>(reader);
            }

            if (finalObject != null)
            {
                Debug.Log(finalObject.StringValue);
            }
        }
    }
}
