/*
 * Enum that tells base-class and subclass object kinds apart, valued 0 and 1.
 */
namespace RenleRa.Json.Examples
{
	public enum JNObjectType : int
	{
		BaseClass = 0,
		SubClass = 1,
	}
}
