/*
 * Enum for how an undefined schema id gets named, plus a delegate for validation event handlers.
 */
namespace Newtonsoft.Json.Schema
{
	public enum UndefinedSchemaIdHandling : int
	{
		None = 0,
		UseTypeName = 1,
		UseAssemblyQualifiedName = 2,
	}

	public delegate void ValidationEventHandler(object sender, ValidationEventArgs e);
}
