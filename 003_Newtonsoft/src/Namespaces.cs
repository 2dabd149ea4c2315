// Namespaces that only `using` lines of the game scripts name; nothing else is declared in them.

namespace Component.Event.EventArgs
{
}

namespace Cross
{
}

namespace DataCenter
{
}

namespace Event
{
}

namespace GameCenter
{
	/// <summary>
	/// Named only by the alias `using EventType = GameCenter.EventType;`.
	/// </summary>
	public enum EventType
	{
	}
}

namespace SGF.Attr
{
}

namespace SGF.Enums
{
}

namespace UI
{
}

namespace client
{
}
