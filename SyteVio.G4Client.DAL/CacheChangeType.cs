using System;

namespace SyteVio.G4Client.DAL
{
	/// <summary>
	/// Cache Change Type Enum
	/// </summary>
	[Flags]
	public enum CacheChangeType
	{
		/// <summary>
		/// Change Type is Not Known, this will always trigger a Reset Event.
		/// </summary>
		Unknown = 0,
		/// <summary>
		/// Change Type was an Add
		/// </summary>
		Add = 1,
		/// <summary>
		/// Change Type was an Edit
		/// </summary>
		Edit = 2,
		/// <summary>
		/// Change Type was a Delete
		/// </summary>
		Delete = 4,
		/// <summary>
		/// Change Type was an Edit (the name the cache refresh manager uses)
		/// </summary>
		Change = Edit
	}
}
