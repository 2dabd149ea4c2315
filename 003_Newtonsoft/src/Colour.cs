/*
 * Holds NGUI-style colour tag strings for rich text: a coloured run is written as a tag, the text,
 * then End, and GetColor maps a numeric colour id to one of these tags.
 */
using UnityEngine;

//传统服 文字颜色配色
public class Colour{
		public static string yellow = "[ff7f00]";
		public static string blue = "[2e76e5]";
		public static string red = "[ff0000]";
		public static string violet = "[a82cf5]";
		public static string brown = "[b371f1]";
		public static string black = "[22201f]";
		public static string grey = "[7d7a78]";
		public static string white = "[ffffff]";
		public static string green = "[5ef51c]";
		public static string darkGreen = "[50a01c]";
		// Closes the colour tags above.
		public static string End = "[-]";

		public static string GetColor(int colorid)
		{
				if (colorid == 1)
				{
						return white;
				}
				if (colorid == 2)
				{
						return green;
				}
				if (colorid == 3)
				{
						return blue;
				}
				if (colorid == 4)
				{
						return violet;
				}
				if (colorid == 5)
				{
						return yellow;
				}
				// Ids 1 to 5 pick white, green, blue, violet and yellow; any other id, 0 or
				// negative included, falls back to green.
				return green;
		}
}

public class SpriteColor
{
		public static Color grey = new Color(0, 255, 255);
		public static Color normal = Color.white;

}
