using System;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>
	/// Holds the entity types of the generated custom-object API assembly for a session.
	/// </summary>
	public class WatchApiDll
	{
		/// <summary>The types the API assembly exposes.</summary>
		public Type[] ObjectTypes { get; set; }
	}
}
